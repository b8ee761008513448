/*
 * Drives a file-import screen: the user picks a file, it is checked and uploaded through
 * ImportHelper, and the server is then asked to import it. The steps are chained by events.
 * BtnImport_Click opens the dialog and starts the upload, ImportHelper_UploadCompleted calls
 * ImportData, and File_ImportInstructionsDataCompleted fills the details grid, chart and
 * recent-files list from the deserialized ListContainer. If that service call fails with a
 * Retry-type CustomException, GetFailedInstructionAsync is called instead and its result replaces
 * the grid rows. _FileName, totalLines and the import type are kept in fields so the later
 * callbacks can use them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using BelmeRa.File.Controls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.Model.Transactions;
using Microsoft.Win32;
using AppControls;

namespace BelmeRa.File.Import
{
    public partial class InstructionsEasiestOnLine : BaseControl, IBaseControl
    {
        #region /* Private Fields */
        /// <summary>
        /// Service proxy created in the constructor; its two completion events carry every server
        /// result back to this control.
        /// </summary>
        private FileSrvClient _FileSrvClient;
        private string _FileName = string.Empty;
        private string _Path = "";
        /// <summary>
        /// Import type passed to the constructor; it picks the stored procedure, the dialog's
        /// default file name and the form title.
        /// </summary>
        private WindowType _CurrImpType;
        /// <summary>
        /// Type used for the dialog filter and file validation; RetryServiceCall copies the import
        /// type into it.
        /// </summary>
        private WindowType _CurrExpType;
        /// <summary>
        /// Line count of the chosen file, reduced before upload, later used as the total for the
        /// success chart.
        /// </summary>
        private long totalLines;
        
        /// <summary>
        /// Maintain Instance for help class.
        /// </summary>
        private ImportHelper _HelperClass;
        /// <summary>
        /// Cleared on every upload completion; nothing else in this control reads it.
        /// </summary>
        private List<ItemInfo> _SelectedItems;
        #endregion

        #region /* Public Constructors */
        public InstructionsEasiestOnLine(WindowType vImportType)
        {
            // The import-complete and failed-instruction handlers are attached here, before any
            // call can raise their events, and Dispose detaches the same pair.
            this.InitializeComponent();


            //09/21/2007 :Added to prevent XML exception
            MInstructions = new InstructionsSC();
            //09/21/2007 :Added to prevent XML exception
            // Instantiate The client
            this._FileSrvClient = ServiceFactory.GetFileSrvClient();


            //File
            this._FileSrvClient.ImportInstructionsDataCompleted += new EventHandler<BelmeRa.FileRef.ImportInstructionsDataCompletedEventArgs>(File_ImportInstructionsDataCompleted);
            this._FileSrvClient.GetFailedInstructionCompleted += new EventHandler<BelmeRa.FileRef.GetFailedInstructionCompletedEventArgs>(_FileSrvClient_GetFailedInstructionCompleted);
            this._CurrImpType = vImportType;
            
            

            // The helper is built around the UploadGraph control, and its UploadCompleted event is
            // the link from upload to server import.
            this._HelperClass = new ImportHelper(UploadGraph);
            this._HelperClass.UploadCompleted += new EventHandler<UploadEventArgs>(ImportHelper_UploadCompleted);

            // Pushes the current import type into the ImportDetails control so it matches this
            // screen.
            this.ShowFormatRange();

            this._SelectedItems = new List<ItemInfo>();
        }
        #endregion


        #region /* Private Properties */
        /// <summary>
        /// Binded Data for controls.
        /// </summary>
        private InstructionsSC MInstructions
        {
            // Returns null when the DataContext is not an InstructionsSC.
            get { return base.DataContext as InstructionsSC; }
            set { this.DataContext = value; }
        }
        #endregion

        #region /* Private Methods */
        /// <summary>
        /// initialises data.
        /// </summary>
        private void ShowFormatRange()
        {
             
            // ImportDetails gets the same type the constructor received.
            this.ImportDetails.CurrImportType = this._CurrImpType;

            InstructionsParamSC instParam = new InstructionsParamSC();
            this.GetEnumValues(InstructionsParamSC.SelectTypeFormat.Range);

        }

        /// <summary>
        /// Uses reflection over the enum type's public static fields, which are its members, and
        /// casts each field value back to Enum. The argument only supplies the type, because
        /// GetValue ignores its target for static fields. The sequence is lazy, so nothing is
        /// enumerated until a caller iterates it.
        /// </summary>
        public IEnumerable<Enum> GetEnumValues(Enum enumeration)
        {
            return enumeration.GetType().GetFields(BindingFlags.Static | BindingFlags.Public).Select(c => (Enum)c.GetValue(enumeration));
        }

        private void SetImportDate()
        {
            // The cast yields null if the grid source is not a List of TempInstructionSC, so the
            // date is then left unchanged, as it is for an empty list.
            List<BelmeRa.Model.Import.TempInstructionSC> lstemployeesSC = this.ImportDetails.DetailsSource as List<BelmeRa.Model.Import.TempInstructionSC>;
            if (lstemployeesSC != null && lstemployeesSC.Count > 0)
            {
                // The import date shown is DINSTDATE from the first row only.
                this.importdate.EditValue = lstemployeesSC.FirstOrDefault().DINSTDATE;
            }
        }

        /// <summary>
        /// Switches the details loading state and the upload graph label together, so each status
        /// message appears with its loading flag.
        /// </summary>
        private void SetProgressStatus(bool isLoading, string message)
        {
            this.ImportDetails.IsLoading = isLoading;
            this.UploadGraph.UploadLabel = message;
        }

        /// <summary>
        /// Function to show File Browser Dialog
        /// </summary>
        private void GetOpenFileDialog()
        {
            // For Punch imports this gives a default name of PunchData.txt; for other types the
            // default name is empty.
            string openFileName = GetOpenFileName(this._CurrImpType.ToString(), this._CurrExpType.ToString());
            //Assiging File Filter For Excel Files Only  
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Multiselect = false,
                FileName = openFileName,
                Filter = MyMethods.GetSecondEnumDescription(this._CurrExpType)
            };
            // Loading is turned on before the dialog opens; every exit below either goes on to
            // upload or turns it off again through SetProgressStatus or SetOperation.
            SetProgressStatus(true, R.FILE_SELECT);
            
            //If Selected File is Valid 
            if (openFileDialog.ShowDialog() == true)
            {
                //Validate the Import File
                if (this._CurrImpType != WindowType.PunchData)
                {
                    // Validation runs for every type except PunchData, using only the short file
                    // name and the export type.
                    if (!this._HelperClass.ValidFileSelected(openFileDialog.SafeFileName, this._CurrExpType))
                    {

                        ShowInformation(R.INFO_INVALID_FILE_SELCTED);
                        SetOperation();
                        return;
                    }
                }
                this.IsLoading = true;

                SetProgressStatus(true, R.READING);
                //Count Total Line Of File And Display In Status Message.
                this.totalLines = this._HelperClass.CountTotalLines(new FileInfo(openFileDialog.FileName));
                // Takes one from the counted lines, so a file of 101 lines is reported as 100.
                this.totalLines--;
                //Bug Id:19055 Added this Condition to Subtract One Line From File For Punchdata.
                if (this._CurrImpType == WindowType.PunchData)
                {
                    // PunchData loses one more line only when _Path equals this exact text.
                    if (this._Path == "Date time in punch table is more than EPR Date")
                    {
                        this.totalLines--;
                    }
                }
                SetProgressStatus(true, R.UPLOADING);

                // The short name is saved here because ImportHelper_UploadCompleted later passes
                // it to ImportData.
                this._FileName = openFileDialog.SafeFileName;
                // Every branch uploads the same file. The setting only decides whether log lines
                // are written, and for the four listed NDPID values the method returns right after
                // the upload, before any logging.
                if (Convert.ToBoolean(ApplicationSettings.AppSettings[SETTINGS.DECRYPT_FILES_ON_UPLOAD]))
                {
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                    {
                        this._HelperClass.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                        return;
                    }
                    this._HelperClass.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                    WriteToLog("OnLine", "InstructionOnline", "File Selected = " + _FileName);
                    //20/08/2013 :Added--
                    WriteToLog("OnLine", "InstructionOnline", "Decrypting - File Upload Completed");
                }
                else
                {
                    this._HelperClass.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                }
            }
            else
            {
                //If valid File Is not Selected Then Disable Isloading Control                
                this.SetProgressStatus(false, R.PROG_STATUS_NOT_LOADED);
            }
        }

        /// <summary>
        /// Append a line to the daily log file.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="logName"></param>
        /// <param name="message"></param>
        private void WriteToLog(string source, string logName, string message)
        {
            // Each line reads source, date as dd/MM/yyyy, time as hh:mm:ss:fff with AM/PM, then
            // the message, separated by commas.
            string lineToWrite = source + ", " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + ", " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mm:ss:fff tt") + ", " + message;
            // A new file is made each day in the application base folder, named Log_ plus logName
            // plus _dd_MM_yyyy.log.
            string logFilePath = AppDomain.CurrentDomain.BaseDirectory + "Log_" + logName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("_dd_MM_yyyy") + ".log";

            // Opening with Append adds to the end and creates the file if it is missing;
            // FileShare.ReadWrite lets other handles on the same log stay open.
            using (StreamWriter oWriter = new StreamWriter(System.IO.File.Open(logFilePath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                oWriter.WriteLine(lineToWrite);
                oWriter.Close();
            }
        }

        /// <summary>
        /// Reset Operation
        /// </summary>
        private void SetOperation()
        {
            // Returns the status to not loaded; used after an invalid file, a failed upload or a
            // service error.
            this.SetProgressStatus(false, R.PROG_STATUS_NOT_LOADED);
        }

        /// <summary>
        /// Create Instruction Param Class using Browsed File Properties.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private InstructionsParamSC CreateInstructionParamClass(string fileName)
        {
            string Textvalue = null;
            string Costvalue = null;
            // Default is the Insert option with SP_INSERT_TEMP_INSTRUCTION; only the Punch type
            // switches to PUNCH with sp_Ins_TempPunch.
            Textvalue = "Insert";
            Costvalue = "SP_INSERT_TEMP_INSTRUCTION";
            if (this._CurrImpType == WindowType.Punch)
            {
                Textvalue = "PUNCH";
                Costvalue = "sp_Ins_TempPunch";
            }
            // Firm number and user name come from the current company and user, and the import
            // date is the present time formatted with DefaultValue.DateFormat.
            InstructionsParamSC paramClass = new InstructionsParamSC
            {
                infirmnumber = Company.Current.NFIRMNUMBER,
                icmainoption = Costvalue,
                icoption = Textvalue,
                icimportfilename = fileName,
                icusername = User.Current.LoginName,
                idimpexpdate = System.DateTime.Now.ToString(DefaultValue.DateFormat),
                MainWindowType = this._CurrImpType,
                ImportType = this._CurrImpType
            };

            return paramClass;
        }

        /// <summary>
        /// Set Image Rotate Angle.
        /// </summary>
        /// <param name="img"></param>
        /// <param name="angle"></param>
        private void SetImageRotateAngle(Image img, int angle)
        {
            if (img != null)
            {
                // The angle changes only if the image already has a RotateTransform; a null image
                // or any other transform leaves it as it is.
                RotateTransform rt = img.RenderTransform as RotateTransform;
                if (rt != null)
                {
                    rt.Angle = angle;
                }
            }
        }


        /// <summary>
        /// Import data From Excel to DataBase Helper function.
        /// </summary>
        /// <param name="fileName"></param>
        private void ImportData(string fileName)
        {
            this.WriteToLog("OnLine", "InstructionOnline", "Service call " + fileName);
            InstructionsParamSC param = this.CreateInstructionParamClass(fileName);
            // Asynchronous; the result comes back in File_ImportInstructionsDataCompleted.
            _FileSrvClient.ImportInstructionsDataAsync(param);
        }

        /// <summary>
        /// Retrying Stored procedure when exception because of packet loss. 
        /// </summary>
        private void RetryServiceCall()
        {
            base.IsLoading = true;
            // The import type is copied into _CurrExpType, and its text is sent as the key for the
            // failed-instruction query.
            this._CurrExpType = this._CurrImpType;
            // The result is handled in _FileSrvClient_GetFailedInstructionCompleted.
            _FileSrvClient.GetFailedInstructionAsync(System.Convert.ToString(this._CurrExpType));
        }

        /// <summary>
        /// Get  Open File Name format
        /// </summary>
        /// <param name="frmName"></param>
        /// <param name="diffTime"></param>
        /// <returns></returns>
        private string GetOpenFileName(string frmName, string diffTime)
        {
            // Both parameters are ignored; only the current import type decides the result.
            string fileName = string.Empty;
            if (this._CurrImpType == WindowType.Punch)
            {
                fileName = "PunchData" + ".txt";
            }
            return fileName;
        }
        #endregion

        #region /* Events sub-routines */
        /// <summary>
        /// Import Button Event Handler for checking size of file .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // Starts the whole chain: dialog, validation, line count and upload.
            this.GetOpenFileDialog();
            
        }

        /// <summary>
        /// Import Instruction Data on upload completed Event.
        /// </summary>
        /// <param name="sender">Instance of the file client</param>
        /// <param name="e">Event Instance</param>
	    private void File_ImportInstructionsDataCompleted(object sender, BelmeRa.FileRef.ImportInstructionsDataCompletedEventArgs e)
        {

            // Loading is cleared first, so it ends off on every path, including when both Error
            // and Result are null.
            this.IsLoading = false;
            ListContainer result = null;
            //8/18/2011 :Added

            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                SetOperation();
                // Only a CustomException whose fault is of the Retry type leads to the
                // failed-instruction query; other errors stop after the message and reset.
                if (e.Error is CustomException)
                {
                    if ((e.Error as CustomException).FaultDetail.ExceptionType == ExceptionType.Retry)
                    {
                        this.RetryServiceCall();
                    }
                }
            }
            //7/3/2012 :Added for Bug ID: 45136 on 16/07/2012
            //Proper Error Message added
            //Condition is added as a Result comes as blank For unsaved Data 
            else if (e.Result != null)
            {
                this.SetProgressStatus(false, R.PROG_STATUS_NOT_LOADED);
              
                //Deserializing the result 
                result = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The first list in the container becomes the grid rows, and SetImportDate reads
                // from them right after, so this order matters.
                this.ImportDetails.DetailsSource = result[0];

                
                //Setting up the import date
                this.SetImportDate();
                // Import statistics are taken from the container; the chart and recent list below
                // are updated only when it holds more than one list.
                ImportStatsSC stats = result.GetSourceOfType<ImportStatsSC>(0);
                // Example: with NSUCESSFULNOOFLINES of 95 and totalLines of 100, the chart shows
                // 95 of 100 lines imported.
                if (result.Count > 1)
                {
                    //5/21/2011 :Added to update the graph
                    this._HelperClass.SetChartData(stats.NSUCESSFULNOOFLINES, this.totalLines);
                    //5/21/2011 :Added to update the graph

                    //Updating the Uploaded Files grid that is provided on the import Details
                    //user control with the  newest uploaded file data 
                    this.ImportDetails.RecentSource.Insert(0, result.GetSourceOfType<RecentImportSC>(0));                    
                }
                //7/3/2012 :Added for Bug ID: 45136 on 16/07/2012
                ShowInformation(R.INFO_IMPORT_FILE_SUCCESS);
            }
        }


        /// <summary>
        /// fail SSAS load Event.
        /// </summary>
        /// <param name="sender">Instance of the file client</param>
        /// <param name="e">Event Instance</param>
        void _FileSrvClient_GetFailedInstructionCompleted(object sender, BelmeRa.FileRef.GetFailedInstructionCompletedEventArgs e)
        {
            // On error the message is shown and the method returns before IsLoading is cleared.
            if (e.Error != null)
            {
                ExceptionType? Emsg = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The grid is replaced only by a non-empty container; otherwise the current rows stay.
            if (result != null)
            {
                if (result.Count != 0)
                {
                    this.ImportDetails.DetailsSource = result[0];
                }
            }
            this.IsLoading = false;
        }


        /// <summary>
        /// Upload Complete Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ImportHelper_UploadCompleted(object sender, UploadEventArgs e)
        {

            // Runs for every upload result, whether or not the file arrived.
            this._SelectedItems.Clear();

            // A successful upload passes the saved short file name to the server import; a failed
            // one shows the invalid-file message and clears loading.
            if (e.IsFileUploaded)
            {
                this.SetProgressStatus(true, R.UPDATE);
                this.ImportData(this._FileName);
            }
            else
            {
                this.ShowInformation(R.INVALID_FILE);
                this.IsLoading = false;
                this.SetOperation();
            }
        }
        #endregion
        #region IBaseControl Members

        /// <summary>
        /// Set Backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            // Returns null: this screen supplies no backstage control.
            return null;
        }


        /// <summary>
        /// Get Range for export excel - Not Used
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // Returns null: there are no export parameters for this screen.
            return null;
        }

        /// <summary>
        /// Aborts the proxy, then removes the handlers added in the constructor and the two button
        /// click handlers, and drops the helper.
        /// </summary>
        public void Dispose()
        {
            if (this._FileSrvClient != null)
            {
                this._FileSrvClient.Abort();
            }
            this._FileSrvClient.ImportInstructionsDataCompleted -= new EventHandler<BelmeRa.FileRef.ImportInstructionsDataCompletedEventArgs>(File_ImportInstructionsDataCompleted);
            this._FileSrvClient.GetFailedInstructionCompleted -= new EventHandler<BelmeRa.FileRef.GetFailedInstructionCompletedEventArgs>(_FileSrvClient_GetFailedInstructionCompleted);
            this.btnImport.Click -= new MouseButtonEventHandler(BtnImport_Click);
            this.btnReset.Click -= new MouseButtonEventHandler(btnReset_Click);
            this._HelperClass = null;
        }

        /// <summary>
        /// Get ImportTitle
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // The helper returns the form name and, through the out parameter, the caption used as
            // the title hint.
            string result = string.Empty;
            string CaptionText = string.Empty;
            result = this._HelperClass.GetFormName(this._CurrImpType, out CaptionText);
            this.TitleHint = CaptionText;
            return result;
        }

        /// <summary>
        /// Get CRUD operation
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // Returns null: this screen has no CRUD operations.
            return null;
        }

        public void IntializeCRUD()
        {
        }
        #endregion

        /// <summary>
        /// In a multi-DP company focus starts on the format combo box, otherwise on the import
        /// button.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbFormatStyle;
                else
                    return this.btnImport;
            }

        }


        /// <summary>
        /// Empty handler; loading the graph triggers nothing.
        /// </summary>
        private void UploadGraph_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            // Clears only the grid rows; the import date, chart and recent list stay as they are.
            this.ImportDetails.DetailsSource = null;
        }
    }
}
