/*
 * Lets the user pick a data file for one import kind, upload it, have the file service import it,
 * and then shows the imported rows, a success chart, a recent-imports list and a result message.
 * BtnImport_Click checks the kind and calls UploadingFile, which opens the dialog, validates the
 * file and starts an upload through ImportHelper. When ImportHelper reports the upload done,
 * StartCall swaps the ImportDataCompleted handler and calls ImportDataAsync, so the reply reaches
 * mClient1_ImportDataCompleted, which swaps the handler back and renders the result by kind.
 * SignFileUploadCall calls ImportDataAsync without swapping, so its reply goes to
 * File_ImportDataCompleted and then HandleResult. UploadedFileName links the steps: the file
 * selection sets it, GetImportParams sends it, and it is cleared after a result or a failed
 * upload.
 */
using AppControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.Model.Masters;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllImport.xaml
    /// </summary>
    public partial class AllImport : BaseControl, IBaseControl
    {
        /// <summary>
        /// File-service proxy shared by every call in this control; both import paths and the SFTP
        /// path raise their completion events on it.
        /// </summary>
        private FileRef.FileSrvClient mClient;

        /// <summary>
        /// Wraps the upload graph: it performs uploads, validates selected file names, resolves
        /// form names and draws the success chart.
        /// </summary>
        private ImportHelper UploadHelper;

        /// <summary>
        /// Set when an import starts; nothing else in this control reads it.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Name-only file name (no folder) of the last selected file, sent to the service as
        /// icimportfilename; empty means no file is pending.
        /// </summary>
        private string UploadedFileName = string.Empty;

        /// <summary>
        /// The import kind is fixed when the control is built and selects the dialog filter, the
        /// request options and how the result is shown.
        /// </summary>
        public AllImport(WindowType vImportType)
        {
            // Must run first, because the lines below use UploadGraph and DetailsControl, which
            // the XAML creates.
            InitializeComponent();

            mClient = ServiceFactory.GetFileSrvClient();

            CurrImportType = vImportType;
            // The helper is bound to UploadGraph here, so its chart updates appear on this
            // control's graph.
            UploadHelper = new ImportHelper(UploadGraph);
            // Copied once here; if CurrImportType changes later, DetailsControl is not updated.
            DetailsControl.CurrImportType = CurrImportType;
            // Upload success leads to StartCall; upload failure resets the UI.
            UploadHelper.UploadCompleted += new EventHandler<UploadEventArgs>(ImportHelper_UploadCompleted);
            // Default handler for import replies; StartCall swaps it out for one upload-driven
            // call, and mClient1_ImportDataCompleted puts it back.
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            mClient.SFTPCompleted += new EventHandler<SFTPCompletedEventArgs>(mClient1_SFTPCompleted);
            // The two Ben kinds hide the recent-imports list; every other kind shows it.
            if (CurrImportType == WindowType.ImportBenepayTxtFile || CurrImportType == WindowType.ExportBenChangeRequestFile)
            {
                DetailsControl.ShowRecent = false;
            }
            else
            {
                DetailsControl.ShowRecent = true;
            }

            // Setting Data assigns DataContext, so the XAML bindings (such as the closing-rate
            // date) read and write this object.
            Data = new ALLImportParamSC();

            // Closing-rate imports start with a compare date one day before DefaultValue.Date, so
            // the date required in BtnImport_Click is already filled.
            if (CurrImportType == WindowType.ImportClosingRate)
            {
                Data.COMPAREDATE = DefaultValue.Date.AddDays(-1);
            }

            // Only the client master import shows the extra input item.
            if (CurrImportType == WindowType.ImportClientMasterFile)
            {
                LayoutItemInput.Visibility = Visibility.Visible;
            }
        }

        public ALLImportParamSC Data
        {
            // Uses as, so this returns null if DataContext holds another type or after Dispose
            // clears it.
            get { return DataContext as ALLImportParamSC; }
            set { DataContext = value; }
        }


        private WindowType _currImportType;

        public WindowType CurrImportType
        {
            get { return _currImportType; }
            set { _currImportType = value; }
        }

        /// <summary>
        /// Sets the details grid's loading flag and, only when msg is not empty, replaces the
        /// upload label; an empty msg keeps the current text.
        /// </summary>
        private void HandleClientState(bool p, string msg)
        {
            DetailsControl.IsLoading = p;


            UploadGraph.UploadLabel = msg != string.Empty ? msg : UploadGraph.UploadLabel;
        }

        /// <summary>
        /// Shared reset after a failure: clears the loading flag and shows the default label text.
        /// </summary>
        private void HandleExceptionState()
        {
            HandleClientState(false, A.GetString(A.K.ALLIMPORT_CONTROL_EXCEPTION_DEFAULT));
        }

        /// <summary>
        /// Builds a new request on each call, so it carries the current DP selection, the company
        /// and user values, and UploadedFileName as they are at call time.
        /// </summary>
        private ImportParamSC GetImportParams()
        {
            // The closing-rate date is sent only for ImportClosingRate; every other kind sends
            // DefaultValue.Date. icfilecode is the first description on the enum value.
            ImportParamSC objImpParams = new ImportParamSC
            {
                ImportType = CurrImportType,

                infirmnumber = DpComboControl.SelectedFirmNumber,

                icimportfilename = UploadedFileName,

                icfilecode = MyMethods.GetFirstEnumDescription(CurrImportType),

                DCLOSINGRATEDATE = CurrImportType == WindowType.ImportClosingRate ? Data.COMPAREDATE : DefaultValue.Date,

                icusername = User.Current.LoginName,

                NDPID = DpComboControl.SelectedDPID,

                icdptype = Company.Current.CDPTYPE,

                icCurFinYear = Company.Current.CFINANCIALYEAR
            };

            // Adds the main option and sub-option resource strings for each listed kind. Only
            // certificates also set FILECODE; closing rate and unlisted kinds leave these fields
            // at the object's initial values.
            switch (CurrImportType)
            {

                case WindowType.ImportMembership:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_IMPORT_WINDOW);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MEMBERSHIP_OPTION);
                    break;

                case WindowType.ImportCertificate:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_IMPORT_WINDOW);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_CERTIFICATE_OPTION);
                    objImpParams.FILECODE = A.GetString(A.K.ALLIMPORT_PARAM_CERTIFICATE_FILECODE);
                    break;

                case WindowType.ImportNSDLBill:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_NSDL_BILL);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_NSDL_BILL_OPTION);
                    break;

                case WindowType.ImportNSEClearing:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_NSE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_NSE_CLEARING);
                    break;

                case WindowType.ImportNSEClearingBankFin:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_NSE_BANKFIN);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_NSE_CLEARING_BANKFIN);
                    break;

                case WindowType.ImportMarginPledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MIS);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MARGIN_PLEDGE);
                    break;

                case WindowType.ImportGalvetroDISFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_GALVETRO_DIS);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_GALVETRO_DIS);
                    break;

                case WindowType.ImportCMPledgeCDSL:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_CM_PLEDGE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_CM_PLEDGE_OPTION);
                    break;

                case WindowType.ImportMarginUnpledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MIS_UNPLEDGE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MARGIN_UNPLEDGE);
                    break;

                case WindowType.ImportMarginConfiscateFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MIS_CONFISCATE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MARGIN_CONFISCATE);
                    break;

                case WindowType.ImportMTFPledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_PLEDGE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_PLEDGE_OPTION);
                    break;

                case WindowType.ImportMTFUnpledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_UNPLEDGE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_UNPLEDGE_OPTION);
                    break;

                case WindowType.ImportMTFConfiscateFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_CONFISCATE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_MTF_CONFISCATE_OPTION);
                    break;

                case WindowType.ImportNormalPledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_KYCREQUEST);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_KYC_NORNAL_PLEDGE);
                    break;

                case WindowType.ImportNormalUnpledgeFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_NORMAL_UNPLEDGE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_KYC_NORNAL_UNPLEDGE);
                    break;

                case WindowType.ImportNormalConfiscateFile:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_NORMAL_CONFISCATE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_KYC_NORNAL_CONFISCATE);
                    break;

                case WindowType.ImportClearingNSDLBill:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_BSE);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_BSE_CLEARING_NSDL_BILL);
                    break;

                case WindowType.ImportSettlementCMOG:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_CM_OG);
                    break;

                case WindowType.ImportISINChange:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_ISIN_CHANGE_OPTION);
                    break;

                case WindowType.ImportNSDLTransaction:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_KYCREQUEST_NSDL_TRANSACTION);
                    break;

                case WindowType.ImportNSDLOutward:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_BADEL_RECON_OPTION);
                    break;

                case WindowType.ImportNSDLHoldings:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_NSDL_HOLDINGS_OPTION);
                    break;

                case WindowType.ImportBankAccount:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_BANKACCOUNT_OPTION);
                    break;

                case WindowType.ImportAddBankDetails:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_ADD_BANK_DETAILS_OPTION);
                    break;

                case WindowType.ImportDematRequest:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_KYCREQUEST_DEMAT_REQUEST);
                    break;

                case WindowType.ImportOutwardScrows:
                    objImpParams.icmainoption = A.GetString(A.K.ALLIMPORT_PARAM_SETTLEMENT_BK);
                    objImpParams.icoption = A.GetString(A.K.ALLIMPORT_PARAM_GROUPABLE_IN_OPTION);
                    break;

                // Closing rate needs no option strings; its date was set in the initializer above.
                case WindowType.ImportClosingRate:
                    break;

                default: break;

            }

            // The caller passes this straight to ImportDataAsync.
            return objImpParams;
        }

        /// <summary>
        /// Starts the service import after an upload succeeded; ImportHelper_UploadCompleted calls
        /// it.
        /// </summary>
        private void StartCall()
        {
            HandleClientState(true, A.GetString(A.K.ALLIMPORT_CONTROL_IMPORTING_FILE));

            // Recorded for timing; no other code in this control reads it.
            startTime = DateTime.Now;

            // Removing with a new delegate works because C# delegates compare equal when target
            // and method match, so this removes the handler added in the constructor. The swap
            // lets exactly one handler react to this reply.
            mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
            // The reply arrives asynchronously in mClient1_ImportDataCompleted, which also
            // restores the default handler.
            mClient.ImportDataAsync(GetImportParams());
        }

        /// <summary>
        /// Turns the import kind's enum name into the default file name shown in the open dialog,
        /// by comparing it with resource strings that list the kind names in groups.
        /// </summary>
        string GetFileName(string x)
        {
            string strVal = string.Empty;
            // A null name returns empty, so the dialog opens with no suggested name; an unmatched
            // name also falls through to empty.
            if (x == null)
            {
                return strVal;
            }

            // For this group the suggested name is the kind's first enum description placed
            // between two copies of pattern A.
            if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_01) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_02)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_05) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_06)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_08) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_11)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_14) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_16)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_18) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_19)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_20) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_21)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_22))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_A) + MyMethods.GetFirstEnumDescription(CurrImportType) + A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_A);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_09) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_15))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_B);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_25) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_27))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_C);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_23))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_D);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_10))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_E);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_30))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_F);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_35))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_H);
            }
            else if (x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_03) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_04)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_07) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_12)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_13) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_17)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_24) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_26)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_28) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_29)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_31) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_32)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_33) || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_34)
                || x == A.GetString(A.K.ALLIMPORT_FILENAME_TYPE_36))
            {
                strVal = A.GetString(A.K.ALLIMPORT_FILENAME_FILE_CODE_PATTERN_G);
            }

            // The caller uses this as the dialog's starting FileName, not as a path to read.
            return strVal;
        }

        /// <summary>
        /// Asks for a file, checks it, and starts the upload; on success the import continues in
        /// ImportHelper_UploadCompleted, not here.
        /// </summary>
        private void UploadingFile()
        {
            // The enum value's name string is the key GetFileName matches on.
            string fileCode = GetFileName(CurrImportType.ToString());

            // Single selection only; the filter string comes from the enum value's second
            // description.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Multiselect = false,
                FileName = fileCode,
                Filter = MyMethods.GetSecondEnumDescription(CurrImportType)
            };

            // The busy state is set before the modal dialog opens; each exit below that doesn't
            // start an upload resets it.
            HandleClientState(true, A.GetString(A.K.ALLIMPORT_CONTROL_OPEN_UPLOADFILE));

            if (openFileDialog.ShowDialog() == true)
            {
                // Validation uses the name-only file name and the import kind; a rejected file
                // leaves UploadedFileName unchanged and stops before uploading.
                if (!UploadHelper.ValidFileSelected(openFileDialog.SafeFileName, CurrImportType))
                {
                    ShowInformation(A.GetString(A.K.ALLIMPORT_CONTROL_UPLOADFILE_INVALID));
                    HandleClientState(false, A.GetString(A.K.ALLIMPORT_CONTROL_EXCEPTION_DEFAULT));
                    return;
                }

                IsLoading = true;

                HandleClientState(true, A.GetString(A.K.ALLIMPORT_CONTROL_UPLOADING_FILE));

                // Clears the chart so the previous import's counts are not shown during the new
                // upload.
                UploadHelper.SetChartData(null, 0);

                // The full path is what gets read from disk; only the name-only form is kept for
                // the service request.
                string strFileName = openFileDialog.FileName;

                UploadedFileName = openFileDialog.SafeFileName;

                // The two Ben kinds upload through UploadSignFile with the imported-files folder
                // resource as the target; all other kinds use UploadFile.
                if (CurrImportType == WindowType.ExportBenChangeRequestFile || CurrImportType == WindowType.ImportBenepayTxtFile)
                {
                    // Every branch here makes the same UploadSignFile call with the full path, the
                    // name-only file name and that folder name.
                    if (Convert.ToBoolean(ApplicationSettings.AppSettings[ApplicationSettingConstants.IS_CONNECTION_SECURED]) == true)
                    {
                        if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                        {
                            UploadHelper.UploadSignFile(strFileName, UploadedFileName, A.GetString(A.K.ALLIMPORT_FILE_IMPORTEDFILES));
                        }
                        else
                        {
                            UploadHelper.UploadSignFile(strFileName, UploadedFileName, A.GetString(A.K.ALLIMPORT_FILE_IMPORTEDFILES));
                        }
                    }
                    else
                    {
                        UploadHelper.UploadSignFile(strFileName, UploadedFileName, A.GetString(A.K.ALLIMPORT_FILE_IMPORTEDFILES));
                    }
                }
                else
                {
                    // The secured-connection setting is read through Convert.ToBoolean; each
                    // branch calls UploadFile with the full path and the name-only file name.
                    if (Convert.ToBoolean(ApplicationSettings.AppSettings[ApplicationSettingConstants.IS_CONNECTION_SECURED]) == true)
                    {
                        // Only the upload runs here, and the import follows from its completion.
                        if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                        {
                            UploadHelper.UploadFile(strFileName, UploadedFileName);
                        }
                        else
                        {
                            UploadHelper.UploadFile(strFileName, UploadedFileName);
                        }
                    }
                    else
                    {
                        UploadHelper.UploadFile(strFileName, UploadedFileName);
                    }
                }
                // Returning here leaves the busy state on, because the upload is still running;
                // only a cancelled dialog reaches the reset below.
                return;
            }

            // Reached when the dialog is cancelled: the busy state is cleared and no upload
            // starts.
            HandleClientState(false, A.GetString(A.K.ALLIMPORT_CONTROL_EXCEPTION_DEFAULT));
        }

        /// <summary>
        /// Handles the service's SFTP reply; an error only shows the service error, and success
        /// continues with the import call.
        /// </summary>
        void mClient1_SFTPCompleted(object sender, SFTPCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                SignFileUploadCall();
            }
        }

        /// <summary>
        /// It is used to write the upload details in 'Log'
        /// </summary>
        /// <param name="uploadDetail"></param>
        /// <param name="logName"></param>
        /// <param name="userName"></param>
        private void WriteDetailsInLog(string uploadDetail, string logName, string userName)
        {
            // The line holds the detail text, then today's date and the current time in resource
            // formats, then the user name.
            string strUplodDetail = uploadDetail + "  " + Convert.ToDateTime(DateTime.Today.ToString()).ToString(A.GetString(A.K.ALLIMPORT_LOG_DATE_FORMAT)) + " at " + Convert.ToDateTime(DateTime.Now.ToString()).ToString(A.GetString(A.K.ALLIMPORT_LOG_TIME_FORMAT)) + "  For User: " + userName;

            // The log file is the application base folder's Log subfolder plus logName and today's
            // date, with a .txt extension; File.Open throws if that Log folder does not exist.
            string filename = AppDomain.CurrentDomain.BaseDirectory + @"Log\" + logName + Convert.ToDateTime(DateTime.Today.ToString()).ToString(A.GetString(A.K.ALLIMPORT_LOG_FILE_DATE_FORMAT)) + ".txt";
            // FileMode.Append creates the file if it is missing and writes at the end;
            // FileShare.ReadWrite lets other handles keep the same daily file open.
            using (StreamWriter w = new StreamWriter(System.IO.File.Open(filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                w.WriteLine(strUplodDetail);
                w.Close();
            }
        }

        /// <summary>
        /// Asks the service to import without uploading first, for Ben kinds outside the DPID list
        /// and after SFTP completes.
        /// </summary>
        private void SignFileUploadCall()
        {
            HandleClientState(true, A.GetString(A.K.ALLIMPORT_CONTROL_PROCESSING_FILE));

            // The handler is not swapped here, so the reply goes to File_ImportDataCompleted,
            // which sends every kind through HandleResult. The request carries whatever
            // UploadedFileName holds at that moment.
            mClient.ImportDataAsync(GetImportParams());
        }

        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // Chooses, by import kind, between uploading a file, calling the import directly, or
            // doing nothing.
            switch (CurrImportType)
            {
                case WindowType.ExportBenChangeRequestFile:
                case WindowType.ImportBenepayTxtFile:
                    long selectedDpId = DpComboControl.SelectedDPID;
                    // Only these selected DPIDs go through the file dialog and upload; any other
                    // DPID calls the import directly with no file selection.
                    if (selectedDpId == 16000 || selectedDpId == 33300 || selectedDpId == 78300 || selectedDpId == 101500
                        || selectedDpId == 25100 || selectedDpId == 56600 || selectedDpId == 13300)
                    {
                        UploadingFile();
                    }
                    else
                    {
                        SignFileUploadCall();
                    }
                    break;

                case WindowType.ImportPledgeCDSL:
                case WindowType.ImportInterdepository:
                case WindowType.ImportTransaction:
                case WindowType.ImportSettlementTrxIsin:
                case WindowType.ImportNSDLTransactionCDSL:
                case WindowType.ImportBSE500Reconciliation:
                case WindowType.ImportClearingNSDLBill:
                case WindowType.ImportNSDLTransaction:
                case WindowType.ImportSettlementCMOG:
                case WindowType.ImportClosingRate:
                case WindowType.ImportNseNotCoveredReconciliation:
                case WindowType.ImportISINChange:
                case WindowType.ImportNSDLOutward:
                case WindowType.ImportOutwardScrows:
                case WindowType.ImportNSDLHoldings:
                case WindowType.ImportBankAccount:
                case WindowType.ImportAddBankDetails:
                case WindowType.ImportDematRequest:
                case WindowType.ImportOtherExchange:
                case WindowType.ImportDelibVerfication:
                case WindowType.ImportFIIPHolding:
                case WindowType.ImportNSDLTransactionConsolidated:
                case WindowType.ImportMailBackactivation:
                case WindowType.ImportFileTransferStatus:
                case WindowType.ImportManualHolding:
                case WindowType.ImportMembership:
                case WindowType.ImportCertificate:
                case WindowType.ImportNSDLBill:
                case WindowType.ImportNSEClearing:
                case WindowType.ImportNSEClearingBankFin:
                case WindowType.ImportCDSLPatternfile:
                case WindowType.ImportDPMHoldingFile:
                case WindowType.ImportDPMTransactionFile:
                case WindowType.ImportDPMBillingFile:
                case WindowType.ImportMarginPledgeFile:
                case WindowType.ImportGalvetroDISFile:
                case WindowType.ImportCMPledgeCDSL:
                case WindowType.ImportMarginUnpledgeFile:
                case WindowType.ImportMarginConfiscateFile:
                case WindowType.ImportMTFPledgeFile:
                case WindowType.ImportMTFUnpledgeFile:
                case WindowType.ImportMTFConfiscateFile:
                case WindowType.ImportNormalPledgeFile:
                case WindowType.ImportNormalUnpledgeFile:
                case WindowType.ImportNormalConfiscateFile:
                case WindowType.ImportClientMasterFile:
                case WindowType.ImportClientModificationFile:
                    // Closing rate cannot start without a compare date; the message's callback
                    // moves focus to the date picker so the user can enter one.
                    if (CurrImportType == WindowType.ImportClosingRate && !Data.COMPAREDATE.HasValue)
                    {
                        ShowInformation(A.GetString(A.K.ALLIMPORT_CONTROL_CLOSINGRATE_DATE_REQUIRED), new Action(FocusClosingRateDate));
                        return;
                    }
                    UploadingFile();
                    break;

                // Kinds not listed above do nothing on click.
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs as the callback of the missing-date message.
        /// </summary>
        private void FocusClosingRateDate()
        {
            dpDate.Focus();
        }

        /// <summary>
        /// Upload Information completion is placed here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void File_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            // The busy state is cleared before the reply is checked, so it ends up reset on error,
            // on a null result and on success.
            HandleClientState(false, A.GetString(A.K.ALLIMPORT_CONTROL_EXCEPTION_DEFAULT));

            // A null Result with no error stops here, so the grid and chart keep their earlier
            // values.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                HandleExceptionState();
            }
            else
            {
                if (e.Result != null)
                {
                    // This path sends every type to HandleResult, so the MTF, normal pledge,
                    // GALVETRO and margin result shapes are not special-cased here.
                    ListContainer res = Decompressor.DeSerialize(e.Result);
                    HandleResult(res);
                }
            }
        }

        /// <summary>
        /// Upload completion is handled here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportHelper_UploadCompleted(object sender, UploadEventArgs e)
        {
            // Success moves to the import call; failure resets the UI and clears UploadedFileName
            // so a later direct import doesn't send this file's name.
            if (e.IsFileUploaded)
            {
                StartCall();
            }
            else
            {
                HandleExceptionState();
                UploadedFileName = string.Empty;
            }
        }

        /// <summary>
        /// Reply to an upload-driven import. Several kinds return result lists of different shapes,
        /// so this handler picks the grid row type by kind and falls back to HandleResult for the
        /// rest.
        /// </summary>
        void mClient1_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            // Restores the default handler first, so the next reply, even after an error here,
            // goes to File_ImportDataCompleted.
            mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            // Clears both the control's and the grid's loading flags; the upload label is changed
            // only through HandleResult or HandleExceptionState.
            IsLoading = false;
            DetailsControl.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                HandleExceptionState();
            }
            else
            {
                if (e.Result != null)
                {
                    // The decompressed container holds one entry per result type;
                    // GetSourceOfType<T>(0) reads the first entry of type T.
                    ListContainer res = Decompressor.DeSerialize(e.Result);

                    // The MTF kinds have no ImportStatsSC here, so the chart uses NoOfRecords as
                    // both the successful and the total count: 120 records show 120 of 120.
                    if (CurrImportType == WindowType.ImportMTFPledgeFile || CurrImportType == WindowType.ImportMTFUnpledgeFile || CurrImportType == WindowType.ImportMTFConfiscateFile)
                    {
                        if (CurrImportType == WindowType.ImportMTFUnpledgeFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MTFUnpledgeImportSC>>(0);
                        }
                        else if (CurrImportType == WindowType.ImportMTFConfiscateFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MTFConfiscateImportSC>>(0);
                        }
                        else
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MTFPledgeImportSC>>(0);
                        }

                        RecentImportSC objRecentStatus = res.GetSourceOfType<RecentImportSC>(0);
                        UploadHelper.SetChartData(objRecentStatus.NoOfRecords, objRecentStatus.NoOfRecords);
                        DetailsControl.RecentSource.Insert(0, res.GetSourceOfType<RecentImportSC>(0));
                        // The message shown is the first string of the first string list in the
                        // reply.
                        ShowInformation(res.GetSourceOfType<List<string>>(0)[0]);
                    }
                    else if (CurrImportType == WindowType.ImportNormalPledgeFile || CurrImportType == WindowType.ImportNormalUnpledgeFile || CurrImportType == WindowType.ImportNormalConfiscateFile)
                    {
                        if (CurrImportType == WindowType.ImportNormalUnpledgeFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<NormalUnPledgeImportSC>>(0);
                        }
                        else if (CurrImportType == WindowType.ImportNormalConfiscateFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<NormalConfiscateImportSC>>(0);
                        }
                        else
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<NormalPledgeImportSC>>(0);
                        }

                        RecentImportSC objRecentStatus = res.GetSourceOfType<RecentImportSC>(0);
                        if (objRecentStatus != null)
                        {
                            UploadHelper.SetChartData(objRecentStatus.NoOfRecords, objRecentStatus.NoOfRecords);
                            DetailsControl.RecentSource.Insert(0, res.GetSourceOfType<RecentImportSC>(0));
                        }
                        ShowInformation(res.GetSourceOfType<List<string>>(0)[0]);
                    }
                    else if (CurrImportType == WindowType.ImportGalvetroDISFile)
                    {
                        IsLoading = false;
                        DetailsControl.DetailsSource = res.GetSourceOfType<List<ImportDISBookGalvetroSC>>(0);
                        ImportStatsSC objImportStats = res.GetSourceOfType<ImportStatsSC>(0);
                        UploadHelper.SetChartData(objImportStats.NSUCESSFULNOOFLINES, objImportStats.NTOTALNOOFLINES);
                        DetailsControl.RecentSource.Insert(0, res.GetSourceOfType<RecentImportSC>(0));
                        ShowInformation(res.GetSourceOfType<List<string>>(0)[0]);
                    }

                    else if (CurrImportType == WindowType.ImportMarginPledgeFile || CurrImportType == WindowType.ImportCMPledgeCDSL || CurrImportType == WindowType.ImportMarginUnpledgeFile || CurrImportType == WindowType.ImportMarginConfiscateFile)
                    {
                        IsLoading = false;
                        if (CurrImportType == WindowType.ImportMarginUnpledgeFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MarginUnPledgeFromLDSC>>(0);
                        }
                        else if (CurrImportType == WindowType.ImportMarginConfiscateFile)
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MarginConfiscateFromLDSC>>(0);
                        }
                        else
                        {
                            DetailsControl.DetailsSource = res.GetSourceOfType<List<MarginPledgeFromLDSC>>(0);
                        }

                        ImportStatsSC objImportStats = res.GetSourceOfType<ImportStatsSC>(0);
                        UploadHelper.SetChartData(objImportStats.NSUCESSFULNOOFLINES, objImportStats.NTOTALNOOFLINES);
                        DetailsControl.RecentSource.Insert(0, res.GetSourceOfType<RecentImportSC>(0));
                        ShowInformation(res.GetSourceOfType<List<string>>(0)[0]);
                    }
                    else
                    {
                        // Every other kind is shown the same way as the direct-import path.
                        HandleResult(res);
                    }
                }
            }
        }

        /// <summary>
        /// Shared rendering for generic import replies from both completion handlers;
        /// UploadedFileName is cleared, so a new import needs a new selection.
        /// </summary>
        private void HandleResult(Model.ListContainer container)
        {
            ImportStatsSC objImportStats = null;
            UploadedFileName = string.Empty;
            HandleClientState(false, A.GetString(A.K.ALLIMPORT_CONTROL_EXCEPTION_DEFAULT));
            // The stats are read before the branches because the chart below needs them for every
            // kind.
            objImportStats = container.GetSourceOfType<ImportStatsSC>(0);

            // For these kinds the grid rows are the container's first entry; for every other kind
            // they are the second, so each kind's reply must put its rows at that position.
            if (CurrImportType == WindowType.ImportSettlementCMOG || CurrImportType == WindowType.ImportISINChange || CurrImportType == WindowType.ImportNSDLTransaction
                || CurrImportType == WindowType.ImportNSDLOutward || CurrImportType == WindowType.ImportNSDLHoldings || CurrImportType == WindowType.ImportBankAccount
                || CurrImportType == WindowType.ImportAddBankDetails || CurrImportType == WindowType.ImportDematRequest || CurrImportType == WindowType.ImportOutwardScrows)
            {
                DetailsControl.DetailsSource = container[0];
            }
            else
            {
                DetailsControl.DetailsSource = container[1];
            }

            UploadHelper.SetChartData(objImportStats.NSUCESSFULNOOFLINES, objImportStats.NTOTALNOOFLINES);
            // Inserting at index 0 keeps the newest import at the top of the recent list.
            DetailsControl.RecentSource.Insert(0, container.GetSourceOfType<RecentImportSC>(0));

            // DPM billing shows the fourth string (index 3), so its reply's string list needs at
            // least four entries; every other kind shows the first.
            if (CurrImportType != WindowType.ImportDPMBillingFile)
            {
                ShowInformation(container.GetSourceOfType<List<string>>(0)[0]);
            }
            else
            {
                ShowInformation(container.GetSourceOfType<List<string>>(0)[3]);
            }
        }

        #region IBaseControl Members

        /// <summary>
        /// This control provides no backstage, export parameters or CRUD toolbar, so these members
        /// return null or do nothing.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        #endregion IBaseControl Members

        #region IDisposable Members

        /// <summary>
        /// Aborts the service proxy, detaches both import handlers so a late reply can't reach this
        /// control, and then drops the references to the XAML parts and the helper.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort();
                mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
                mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
                mClient = null;
            }

            UploadClick = null;
            dpDate = null;
            DpComboControl = null;
            // Setting Data to null also clears DataContext, which detaches the bindings.
            Data = null;
            UploadHelper = null;
            LayoutGroupDpDetails = null;
            DetailsControl = null;
            LayoutItemClosingradedate = null;
            LayoutItemDp = null;
            LayoutGroupLink2 = null;
            LayoutGroupLink1 = null;
            LayoutControlMain = null;
            LayoutGroupMain = null;
            UploadedFileName = null;
            UploadGraph = null;
        }

        #endregion IDisposable Members

        #region Window - Form Name

        /// <summary>
        /// The upload button gets the default focus; after Dispose, UploadClick is null and this
        /// property throws.
        /// </summary>
        public Control DefaultFocusableControl { get { return UploadClick.FocusableElement; } }

        #endregion Window - Form Name

        /// <summary>
        /// Hands the link's absolute URI to the operating system to open and marks the event
        /// handled, so WPF does not try to navigate to the link itself.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        /// <summary>
        /// It is used to Invoke the Title based upon the property value
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Besides returning the title, this sets which parts of the layout are visible for the
            // import kind, so the closing-rate date, DP selector and help links stay in their XAML
            // state until it runs.
            string WindowsText = string.Empty;
            string FormID = string.Empty;
            // The helper returns the window text and gives the form ID through the out parameter;
            // the ID becomes TitleHint below.
            WindowsText = UploadHelper.GetFormName(CurrImportType, out FormID);

            switch (CurrImportType)
            {
                // Closing rate shows the date but hides the DP selector, inside a visible details
                // group.
                case WindowType.ImportClosingRate:
                    LayoutGroupDpDetails.Visibility = Visibility.Visible;
                    LayoutItemClosingradedate.Visibility = Visibility.Visible;
                    LayoutItemDp.Visibility = Visibility.Collapsed;
                    break;
                // These kinds show the DP selector and hide the date.
                case WindowType.ExportBenChangeRequestFile:
                case WindowType.ImportBenepayTxtFile:
                case WindowType.ImportClientMasterFile:
                case WindowType.ImportClientModificationFile:
                    LayoutGroupDpDetails.Visibility = Visibility.Visible;
                    LayoutItemDp.Visibility = Visibility.Visible;
                    LayoutItemClosingradedate.Visibility = Visibility.Collapsed;
                    break;
                // Each DPM kind shows its own help-link group and hides the DP details group.
                case WindowType.ImportDPMHoldingFile:
                    LayoutGroupLink1.Visibility = Visibility.Visible;
                    LayoutItemClosingradedate.Visibility = Visibility.Collapsed;
                    LayoutItemDp.Visibility = Visibility.Collapsed;
                    LayoutGroupDpDetails.Visibility = Visibility.Collapsed;
                    break;
                case WindowType.ImportDPMTransactionFile:
                    LayoutGroupLink2.Visibility = Visibility.Visible;
                    LayoutItemClosingradedate.Visibility = Visibility.Collapsed;
                    LayoutGroupDpDetails.Visibility = Visibility.Collapsed;
                    LayoutItemDp.Visibility = Visibility.Collapsed;
                    break;
                // All other kinds hide the whole DP details group along with the date and DP
                // items.
                default:
                    LayoutGroupDpDetails.Visibility = Visibility.Collapsed;
                    LayoutItemClosingradedate.Visibility = Visibility.Collapsed;
                    LayoutItemDp.Visibility = Visibility.Collapsed;
                    break;
            }

            TitleHint = FormID;
            return WindowsText;
        }
    }
}
