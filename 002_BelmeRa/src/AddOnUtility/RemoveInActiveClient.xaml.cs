/*
 * Lets the user import a text file of clients, shows the service's answer in two grids, and then
 * sends the listed clients back to the service to be removed. BtnImport_Click reads the chosen
 * file into strFileData, sets strType to the import marker and hands the text to UploadControl.
 * When the upload completes, UploadControl_FileUploadCompleted checks strType: for the import
 * marker it asks the service for data, and for anything else it sends a save. Each service
 * completion handler is attached just before its call and detaches itself when it runs, so each
 * call gets one callback. The Save button stays disabled until a load returns at least one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.AddOnUtilityRef;
using System.ServiceModel;
using System.IO;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

namespace BelmeRa.AddOnUtility
{
    public partial class RemoveInactiveClient : BaseControl, IBaseControl
    {
        #region Variables & Properties
        /// <summary>
        /// Holds the reference numbers built by SaveRemoveInactiveClient, one per line; frm_Load
        /// passes this text to UploadControl for the listed NDPID values.
        /// </summary>
        string _strRemove = string.Empty;
        /// <summary>
        /// Picks the branch in UploadControl_FileUploadCompleted; BtnImport_Click sets it to the
        /// import marker, and frm_Load clears it or sets a different value, so a later upload leads
        /// to a save.
        /// </summary>
        string strType = string.Empty;
        string _exportErrorResult = string.Empty;
        AddOnUtilitySrvClient client;
        /// <summary>
        /// Raw text of the imported file, sent with the selected firm number to
        /// GetDataForRemoveInactiveClientAsync.
        /// </summary>
        string strFileData;
        /// <summary>
        /// Filled from slot 1 of the service container; it is the grid source and supplies the
        /// reference numbers sent on save.
        /// </summary>
        public List<RemoveInactiveClientSC> mlistRemoveInactiveClient = new List<RemoveInactiveClientSC>();
        /// <summary>
        /// Filled from slot 2 of the container and shown in the second grid.
        /// </summary>
        public List<RemoveInactiveClientSC> mlistRemoveNotSuccess = new List<RemoveInactiveClientSC>();
        /// <summary>
        /// Set in frm_Load as the upload item's name and later serialized and sent by the save
        /// branch of the upload handler.
        /// </summary>
        string strFilterCriteria = string.Empty;
        #endregion

        #region Constructor
        public RemoveInactiveClient()
        {
            this.InitializeComponent();
            // Starts the bound model on the current company's firm number, so the firm selector
            // binding has a value before any import.
            this.mRemoveInactiveClientSCP = new RemoveInactiveClientSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            client = ServiceFactory.GetAddOnUtilitySrvClient();
            this.CRUDControl.SetEnable(ButtonType.Save, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stored as the DataContext; the getter returns null if the DataContext holds any other
        /// type.
        /// </summary>
        public RemoveInactiveClientSC mRemoveInactiveClientSCP
        {
            get { return this.DataContext as RemoveInactiveClientSC; }
            set { this.DataContext = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the form to its state before an import, unlocking the filters that the data
        /// handler locks and disabling Save; the not-success grid is left as it is.
        /// </summary>
        private bool ClearBatchEntry()
        {
            CmbFirmNumberSelector.IsEnabled = true;

            txtFilters.IsEnabled = true;

            RemoveInactiveClientGridControl.ItemsSource = null;
            this.mlistRemoveInactiveClient = new List<RemoveInactiveClientSC>();
            this.CRUDControl.SetEnable(ButtonType.Save, false);

            return true;
        }

        /// <summary>
        /// Returns true as soon as frm_Load has started the asynchronous work, so the CRUD control
        /// learns only that the save began, not that it succeeded.
        /// </summary>
        private bool SaveAddBatch()
        {
            frm_Load();
            return true;
        }

        private bool CancelEditBatch()
        {
            mRemoveInactiveClientSCP.CancelEdit();
            RemoveInactiveClientGridControl.IsEnabled = true;
            IsControlsEnable(false);
            return true;
        }

        /// <summary>
        /// Null here means the control supplies no backstage panel; GetExcelParameters does the
        /// same for Excel parameters.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;

        }

        /// <summary>
        /// Detaches the service and upload handlers that the other methods attach and clears the
        /// control references; nothing here recreates them, so the control cannot be used again
        /// after this.
        /// </summary>
        public void Dispose()
        {
            if (this.client != null)
            {
                this.client.Abort();
                this.client.SaveRemoveInactiveClientCompleted -= new EventHandler<SaveRemoveInactiveClientCompletedEventArgs>(_AddOnUtilitySrvClient_SaveRemoveInactiveClientCompleted);
                this.client.GetDataForRemoveInactiveClientCompleted -= new EventHandler<GetDataForRemoveInactiveClientCompletedEventArgs>(_AddOnUtilitySrvClient_GetDataForRemoveInactiveClientCompleted);
                this.client = null;
            }
            this.BtnImport.Click -= new MouseButtonEventHandler(BtnImport_Click);
            this.UploadControl.FileUploadCompleted -= new EventHandler<UploadItemEventArgs>(UploadControl_FileUploadCompleted);
            this.CRUDControl = null;
            this.FormLayoutControl = null;
            this.mRemoveInactiveClientSCP = null;
            this.CmbFirmNumberSelector.DataContext = null;
            this.CmbFirmNumberSelector = null;
            this.txtFilters = null;
            this.RemoveInactiveClientGridControl.ItemsSource = null;
            this.RemoveInactiveClientGridControl = null;
            this.RemoveNotSuccessGridControl.ItemsSource = null;
            this.RemoveNotSuccessGridControl = null;
            this.RISCTableView = null;
            this.RemoveNotSuccessTableView = null;
            this.CRUDControl = null;
            this.DataContext = null;
        }

        public string GetTitle()
        {
            return "Remove Inactive Client";
        }

        public Operations GetCRUDControl()
        {
            return CRUDControl;
        }

        /// <summary>
        /// Connects the CRUD buttons to this control's methods; until this runs, Clear, Save and
        /// Cancel do nothing here.
        /// </summary>
        public void IntializeCRUD()
        {
            this.CRUDControl.ClearFunc = this.ClearBatchEntry;
            this.CRUDControl.SaveFunc = this.SaveAddBatch;
            this.CRUDControl.CancelFunc = this.CancelEditBatch;
        }

        /// <summary>
        /// Every branch returns the firm selector, whatever IsEnabled and IsMultiDP are.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (CmbFirmNumberSelector.IsEnabled)
                {
                    if (Company.IsMultiDP)
                        return CmbFirmNumberSelector;
                    else
                        return CmbFirmNumberSelector;
                }
                else
                    return CmbFirmNumberSelector;
            }
        }
        #endregion

        /// <summary>
        /// Hands the flag to MyControlManager for the control group named by the string, as
        /// CancelEditBatch does with false.
        /// </summary>
        private void IsControlsEnable(bool value)
        {
            MyControlManager.IsEnabled(this, "u$-{\"$twsq$,x$~n{{", value);
        }

        #region [---Event Handlers---]

        /// <summary>
        /// Sends the save in one of two ways: for four NDPID values it logs the run, uploads the
        /// reference list and leaves the save to the upload completion; for all others it calls the
        /// service directly.
        /// </summary>
        private void frm_Load()
        {
            // Turned off again by the completion handler that runs for the resulting call.
            IsLoading = true;
            this.strType = string.Empty;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                strType = "zd5bavwarxs{rv!|uv)![rz!z";

                // This call is made for its effect of filling _strRemove, which is then used as
                // the upload content.
                byte[] fileContent = SaveRemoveInactiveClient();
                ExportExecData("u$-{\"$twsq$,x$~n{{", "u$-{\"$twsq$\"&.&|n{{>$$', )}tz{!Xz\"Y Xtq\",% ",
                    "}swl{ \"Etxz,!%[rz!z>");
                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(
                    "MultiBatchEntry");
                this.UploadControl.Visibility = Visibility.Visible;
                strFilterCriteria = string.Empty;
                strFilterCriteria = "<\"$twsq$,x$~n{{ {!&r$uq\",,$n{";
                // Because strType does not equal the import marker here, the upload completion
                // takes its save branch and sends the serialized strFilterCriteria.
                this.UploadControl.AddItem(_strRemove, strFilterCriteria, true);
            }
            else
            {

                client.SaveRemoveInactiveClientCompleted += new EventHandler<SaveRemoveInactiveClientCompletedEventArgs>(
                    _AddOnUtilitySrvClient_SaveRemoveInactiveClientCompleted);
                // Subscribes first so the completion cannot be missed; the handler unsubscribes
                // itself, so repeated saves do not stack handlers.
                client.SaveRemoveInactiveClientAsync(SaveRemoveInactiveClient(), "<\"$twsq$,x$~n{{ {!&r$uq\",,$n{", mRemoveInactiveClientSCP, null);
            }

        }

        /// <summary>
        /// Appends one line with the criteria, date, time and path argument to a per-day file under
        /// the application's base directory.
        /// </summary>
        private void ExportExecData(string strFilterCriteria, string strFolderName, string strSetFilePath)
        {
            // Assign this App Domain's Directory path to string SetFilePath
            string SetFilePath = AppDomain.CurrentDomain.BaseDirectory;
            // Set Current Date as Today.
            DateTime dtcur;
            dtcur = System.DateTime.Today;
            dtcur = Convert.ToDateTime(dtcur.ToString());
            string strSDate = dtcur.ToString("yyyyMMdd");
            dtcur = System.DateTime.Now;
            dtcur = Convert.ToDateTime(dtcur.ToString());
            // HHmmss gives six digits, for example 140509 for 14:05:09; yyyyMMdd above gives an
            // eight-digit day.
            string strTDate = dtcur.ToString("HHmmss");
            string s = strFilterCriteria + "!" + strSDate + "!" + strTDate +
                "!u!~|pv" + strSetFilePath;
            string path = SetFilePath + "{{#~g{|w!}zqxspv" + strFolderName + strSDate
                + "l\"u|xcyvtqpv&";

            // Append creates the file if needed and adds to the end, and ReadWrite sharing lets
            // other writers hold it open; a missing directory makes File.Open throw, which is not
            // caught here.
            using (StreamWriter outputFile = new StreamWriter(System.IO.File.Open(path, FileMode.Append, System.IO.FileAccess.Write, FileShare.ReadWrite)))
            {
                outputFile.WriteLine(s);
                outputFile.Close();
            }
        }

        /// <summary>
        /// After a save, both grids are emptied and Save is disabled, so a new import is needed
        /// before saving again.
        /// </summary>
        private void _AddOnUtilitySrvClient_SaveRemoveInactiveClientCompleted(object sender, SaveRemoveInactiveClientCompletedEventArgs e)
        {
            client.SaveRemoveInactiveClientCompleted -= new EventHandler<SaveRemoveInactiveClientCompletedEventArgs>(_AddOnUtilitySrvClient_SaveRemoveInactiveClientCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                RemoveInactiveClientGridControl.ItemsSource = null;
                RemoveNotSuccessGridControl.ItemsSource = null;
                this.CRUDControl.SetEnable(ButtonType.Save, false);

            }
        }

        /// <summary>
        /// Reads the compressed container: slot 0 is a list of messages whose first entry is shown,
        /// slot 1 holds the rows to remove and slot 2 the rows that failed.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetDataForRemoveInactiveClientCompleted(object sender, GetDataForRemoveInactiveClientCompletedEventArgs e)
        {
            IsLoading = false;
            client.GetDataForRemoveInactiveClientCompleted -= new EventHandler<GetDataForRemoveInactiveClientCompletedEventArgs>(_AddOnUtilitySrvClient_GetDataForRemoveInactiveClientCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            }

            else
            {
                List<string> lst = new List<string>();
                ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.mlistRemoveInactiveClient = mListContainer[1] as List<RemoveInactiveClientSC>;
                this.mlistRemoveNotSuccess = mListContainer[2] as List<RemoveInactiveClientSC>;
                lst = mListContainer.GetSourceOfType<List<string>>(0);
                if (lst != null)
                {
                    ShowInformation(lst[0]);
                }

                if (mlistRemoveInactiveClient != null && mlistRemoveInactiveClient.Count > 0)
                {
                    RemoveInactiveClientGridControl.ItemsSource = this.mlistRemoveInactiveClient;
                    // Save is enabled only when slot 1 holds at least one row.
                    this.CRUDControl.SetEnable(ButtonType.Save, true);
                }
                else
                {
                    RemoveInactiveClientGridControl.ItemsSource = null;
                    this.CRUDControl.SetEnable(ButtonType.Save, false);
                }
                if (mlistRemoveNotSuccess != null)
                {
                    // A null or empty failure list leaves the second grid showing whatever it had
                    // before.
                    if (mlistRemoveNotSuccess.Count > 0)
                    {
                        this.RemoveNotSuccessGridControl.ItemsSource = this.mlistRemoveNotSuccess;
                    }
                }
            }
            // Lock the filters after completion of the task
            this.CmbFirmNumberSelector.IsEnabled = false;
            this.txtFilters.IsEnabled = false;
        }


        /// <summary>
        /// Raises the loading flag, which the chosen service call's completion handler clears.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            if (strType == "u$-{\"$twsq$,x$~n{{")
            {
                int NFIRMNUMBER = CmbFirmNumberSelector.SelectedFirmNumber;
                client.GetDataForRemoveInactiveClientCompleted += new EventHandler<GetDataForRemoveInactiveClientCompletedEventArgs>(
                    _AddOnUtilitySrvClient_GetDataForRemoveInactiveClientCompleted);
                // Sends the text kept from BtnImport_Click, not the uploaded item, along with the
                // firm currently selected.
                client.GetDataForRemoveInactiveClientAsync(NFIRMNUMBER, strFileData, null);
            }
            else
            {
                client.SaveRemoveInactiveClientCompleted += new EventHandler<SaveRemoveInactiveClientCompletedEventArgs>(
                    _AddOnUtilitySrvClient_SaveRemoveInactiveClientCompleted);
                client.SaveRemoveInactiveClientAsync(Decompressor.Serialize(strFilterCriteria), "<\"$twsq$,x$~n{{ {!&r$uq\",,$n{"
                    , mRemoveInactiveClientSCP, null);
                // Hidden again after the save request starts, since frm_Load made it visible for
                // this upload.
                this.UploadControl.Visibility = Visibility.Collapsed;
            }
        }



        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // Cleared first so that a cancelled dialog or failed read leaves no stale file text or
            // import marker.
            strFileData = string.Empty;
            strType = string.Empty;
            var uiFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Multiselect = false
            };

            if (uiFileDialog.ShowDialog() == true)
            {
                try
                {
                    // Read the file into a Stream
                    Stream uiFileStream = uiFileDialog.OpenFile();
                    strType = "u$-{\"$twsq$,x$~n{{"; // Set the strType for Upload event to distinguish between Excel and TXT Data source.
                    using (StreamReader reader = new StreamReader(uiFileStream))
                    {
                        strFileData = reader.ReadToEnd(); //Read the file Data as String As It is.
                    }
                    this.UploadControl.Visibility = Visibility.Visible;
                    // Adding the item starts the upload, whose completion lands in
                    // UploadControl_FileUploadCompleted with strType already set.
                    this.UploadControl.AddItem(strFileData, uiFileDialog.SafeFileName, true); //Call Upload Control
                    this.UploadControl.Visibility = Visibility.Collapsed;
                }
                catch (Exception ex)
                {
                    // Any failure while opening or reading the file is shown to the user, and
                    // strType may already hold the import marker.
                    MyMessageBox msg = MyMessageHelper.ShowError(ex.Message);
                }
            }
        }
        #endregion

        private string SerializeBatch()
        {
            // Formats the template with the current time and a new GUID plus a fixed suffix, so
            // each call yields a different string, which is kept in _exportErrorResult.
            _exportErrorResult = string.Format("xsyjz)x{ra~rw)}{j)zqv~{r!\"aj)%qf o*)o*o-,\"i", DateTime.Now, Guid.NewGuid().ToString() + "h)fy");
            return this._exportErrorResult;
        }

        private byte[] SaveRemoveInactiveClient()
        {
            _strRemove = string.Empty;
            // Puts each row's reference number with a fixed suffix on its own line, so two rows
            // give two lines and an empty list gives an empty string.
            _strRemove = string.Join(Environment.NewLine, mlistRemoveInactiveClient.Select(x => x.CDPINTERNALREFERENCENO + "(\"u|"));
            return Decompressor.Serialize(this._strRemove);
        }

    }
}
