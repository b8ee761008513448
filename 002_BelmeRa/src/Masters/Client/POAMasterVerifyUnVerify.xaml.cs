/*
 * A screen that loads master POA records awaiting verification or unverification for the firm
 * chosen in dpComboEdit, shows the current record's detail values and scanned signature, and
 * submits the rows the user ticks. IntializeCRUD binds refresh, save and validate on bzComp to
 * GetData, Save and Validate. GetData and Save start asynchronous service calls, and their
 * completion handlers are attached before each call and detached when it completes. For four
 * listed firm ids, Save instead writes a log line and queues the selected ids in uploadControl,
 * and the save call is made only when the upload completes, passing the generated file name. The
 * window type fixed at construction picks the titles, the row template and which rows may stay
 * selected.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for POAMasterVerifyUnVerify.xaml
    /// </summary>
    public partial class POAMasterVerifyUnVerify : BaseControl, IBaseControl
    {
        #region Variables

        /// <summary>
        /// Set once in the constructor; it selects verification or unverification rules in every
        /// handler and in both service calls.
        /// </summary>
        WindowType _WindowType;
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Filled together with _POADetailsValuesSC by the load handler; the first signature whose
        /// CMASTERPOAID matches the current record is displayed.
        /// </summary>
        List<POASignatureSC> _POASignature;
        private string strFilename = string.Empty;
        /// <summary>
        /// Holds the generated upload file name between Save and the upload completion handler,
        /// which sends it to the service in place of the id list.
        /// </summary>
        private string Filename = string.Empty;
        /// <summary>
        /// Running total of rows submitted, added to in SelectedItems, reset to zero only on a
        /// failed save and shown in tileDoneCount after a successful one.
        /// </summary>
        int intTotalPOAs = 0;

        private List<POADetailsValuesSC> _POADetailsValuesSC { get; set; }
        #endregion

        #region Constructors

        public POAMasterVerifyUnVerify(WindowType vWindowType)
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();

            // An empty record is set as DataContext so the form's bindings have a target before
            // any data loads.
            _MasterPOAData = new MasterPOASC();
            _WindowType = vWindowType;

            dgvPOaView.CellValueChanged += DgvPOAView_CellValueChanged;
            dgvPOaView.RowDoubleClick += DgvPOAView_RowDoubleClick;
            dgvPOaView.ShowingEditor += DgvPOAView_ShowingEditor;
        }

        #endregion

        #region Get Data 

        private System.Collections.ObjectModel.ObservableCollection<MasterPOASC> _POAList
        {
            get { return dgvPOA.ItemsSource as System.Collections.ObjectModel.ObservableCollection<MasterPOASC>; }
            set { dgvPOA.ItemsSource = value; }
        }
        /// <summary>
        /// The current POA record is stored as the control's DataContext, so assigning it rebinds
        /// the whole form.
        /// </summary>
        private MasterPOASC _MasterPOAData
        {
            get { return (this.DataContext as MasterPOASC); }
            set { this.DataContext = value; }
        }
        bool GetData()
        {
            base.IsLoading = true;

            // The handler is attached for each request and detaches itself on completion, so
            // repeated refreshes do not stack handlers.
            _MastersSrvClient.GetPOAVerifyUnverifyDetailsCompleted += _MastersSrvClient_GetPOAVerifyUnverifyDetailsCompleted;
            _MastersSrvClient.GetPOAVerifyUnverifyDetailsAsync(dpComboEdit.SelectedFirmNumber, string.Empty, _WindowType, null);

            return true;
        }
        #endregion

        #region Validation


        bool Validate()
        {
            if (_POAList == null)
            {
                base.ShowInformation("POA does not exist under uploaded to be Verified/Unverified!");
                return false;
            }
            else
            {
                // Selection is read from the grid view, so only rows the user ticked count; an
                // empty selection blocks the save.
                if (dgvPOaView.GetSelectedRows<MasterPOASC>().Count == 0)
                {
                    base.ShowInformation("Please select at least one Log to proceed!");
                    return false;
                }
            }
            return true;
        }

        #endregion
        #region Save
        bool Save()
        {
            // These four firm ids send the selection through a file upload; every other firm saves
            // the id list directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // The log write is best effort: I/O and access errors are swallowed so a
                    // missing log folder or a locked file does not stop the upload.
                    CreateLogFileCVL_V5("File Upload REQUEST ID Generated ", "UPLOAD", "File_Uploaded_Log");
                }
                catch (System.IO.IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("POAMasterVerify");
                uploadControl.Visibility = Visibility.Visible;
                Filename = string.Empty;
                Filename = Getfilename();
                // The save call for this path is not made here; it happens in
                // UploadControl_FileUploadCompleted once the file is uploaded.
                uploadControl.AddItem(SelectedItems(), Filename, true);
                return true;
            }
            else
            {
                _MastersSrvClient.SavePOAVerifyUnverifyCompleted += _MastersSrvClient_SavePOAVerifyUnverifyCompleted;
                _MastersSrvClient.SavePOAVerifyUnverifyAsync(dpComboEdit.SelectedFirmNumber, _WindowType, SelectedItems(), null);
                return true;
            }

        }
        /// <summary>
        /// The parameter strFilename hides the field of the same name; the caller passes "UPLOAD"
        /// here, which becomes the start of the log file name.
        /// </summary>
        private void CreateLogFileCVL_V5(string sText, string strFilename, string sRequestID)
        {

            // Builds one tab-separated line: the text, the date in d-MMM-yyyy form, the time in
            // h:mm tt form and the request id argument.
            string strWriteText = sText + "\t" + "LOGDATE:" + Convert.ToDateTime(DateTime.Today).ToString("d-MMM-yyyy") + "\t" + "LOGTIME:" + Convert.ToDateTime(DateTime.Now).ToString("h:mm tt") + "\t" + "REQUEST ID:" + sRequestID;
            // The path gets one file per day under Log\LogCVLUpload in the application folder,
            // opened for append. ReadWrite sharing lets the file be written while another handle
            // holds it open.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter((System.IO.FileStream)System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\Log\\LogCVLUpload\\" + strFilename + Convert.ToDateTime(DateTime.Today).ToString("d-MMM-yyyy") + ".txt", System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                file.WriteLine(strWriteText);
                file.Close();
            }
        }
        private string Getfilename()
        {
            // A timestamp to the second plus a new GUID keeps names distinct even for two uploads
            // in the same second, giving yyyyMMddHHmmss_<guid>_PoaVerificationLogs.txt.
            strFilename = string.Format("{0:yyyyMMddHHmmss}_{1}_PoaVerificationLogs.txt", DateTime.Now, Guid.NewGuid().ToString());
            return strFilename;
        }

        string SelectedItems()
        {
            _ = string.Empty;
            // Joins the CPOAINTERNALREFID of each selected row into one string through the CSV
            // extension; this string is what the service receives.
            string XMLString = dgvPOaView.GetSelectedRows<MasterPOASC>().CSV((MasterPOASC item) => item.CPOAINTERNALREFID);

            // The count is added on every call, so each submission adds its selected rows to the
            // running total.
            intTotalPOAs += dgvPOaView.GetSelectedRows<MasterPOASC>().Count;

            return XMLString;

        }
        #endregion

        #region POA Selection Change
        private void DgvPOA_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                _MasterPOAData = e.NewItem as MasterPOASC;
                if (e.NewItem != null && _POADetailsValuesSC != null)
                {
                    // Detail rows are linked to a master record by CMASTERPOAID equal to its
                    // CPOAINTERNALREFID.
                    dgvPOADetails.ItemsSource = _POADetailsValuesSC.Where(ss => ss.CMASTERPOAID == _MasterPOAData.CPOAINTERNALREFID).ToList();

                    var POASignature = _POASignature.Where(ss => ss.CMASTERPOAID == this._MasterPOAData.CPOAINTERNALREFID).FirstOrDefault();
                    // When no signature matches, the image from the previously shown record is
                    // left in place.
                    if(POASignature != null)
                    {
                        signatures.ImageSource = MyMethods.ConvertByteToImageSource(POASignature.PSCANNEDIMAGE);
                    }
                }


            }

        }

        private void DgvPOAView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            var Row = e.Row as MasterPOASC;

            // A tick the user may not keep is undone: in verification, rows whose maker is the
            // current user; otherwise, rows whose checker is not the current user. Names are
            // compared in upper case.
            if (e.Column.FieldName == "IsSelected")
            {
                if (_WindowType == WindowType.POAMASTERVERIFICATION)
                {
                    if (Row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if (((bool)dgvPOA.GetCellValue(e.RowHandle, "IsSelected")))
                        {
                            dgvPOA.SetCellValue(e.RowHandle, "IsSelected", false);
                            // The grid is refreshed so the reverted checkbox shows at once.
                            dgvPOA.RefreshData();
                        }
                    }
                }
                else
                {
                    if (Row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if (((bool)dgvPOA.GetCellValue(e.RowHandle, "IsSelected")))
                        {
                            dgvPOA.SetCellValue(e.RowHandle, "IsSelected", false);
                            dgvPOA.RefreshData();
                        }
                    }
                }


            }
        }
        #endregion

        #region POA Document Details Double click 
        private void DgvPOAView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
        }

        #endregion

        #region Allow Only CheckBox Column To Allow Double Click

        private void DgvPOAView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            // For any column other than IS_SELECT, the editor is cancelled under the same maker
            // and checker rules as the selection check above.
            if (e.Column.FieldName != "IS_SELECT")
            {
                if (_WindowType == WindowType.POAMASTERVERIFICATION)
                {
                    e.Cancel = Convert.ToString((dgvPOA.GetCellValue(e.RowHandle, "CMAKER"))).ToUpper() == User.Current.LoginName.ToUpper();
                }
                else
                {
                    e.Cancel = Convert.ToString((dgvPOA.GetCellValue(e.RowHandle, "CCHECKER"))).ToUpper() != User.Current.LoginName.ToUpper();

                }

            }
        }

        #endregion

        #region WCF Methods 

        private void _MastersSrvClient_GetPOAVerifyUnverifyDetailsCompleted(object sender, GetPOAVerifyUnverifyDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            _MastersSrvClient.GetPOAVerifyUnverifyDetailsCompleted -= _MastersSrvClient_GetPOAVerifyUnverifyDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Each list is taken as the first source of its type from the deserialized container;
            // all three come from the same response.
            var containersSC = Decompressor.DeSerialize<ListContainer>(e.Result);
            _POADetailsValuesSC = containersSC.GetSourceOfType<List<POADetailsValuesSC>>(0);
            _POASignature = containersSC.GetSourceOfType<List<POASignatureSC>>(0);
            _POAList = containersSC.GetSourceOfType<List<MasterPOASC>>(0).ToObservableCollection();
            // On an empty result the count tile and details grid are cleared and the user is told
            // there is nothing to process.
            if (_POAList == null || _POAList.Count == 0)
            {
                tileCount.Content = null;
                dgvPOADetails.ItemsSource = new List<POADetailsValuesSC>();
                base.ShowInformation("No Records for selected Verification!");
                return;
            }

            tileCount.Content = Convert.ToString(_POAList.Count);

        }

        private void _MastersSrvClient_SavePOAVerifyUnverifyCompleted(object sender, SavePOAVerifyUnverifyCompletedEventArgs e)
        {
            base.IsLoading = false;
            _MastersSrvClient.SavePOAVerifyUnverifyCompleted -= _MastersSrvClient_SavePOAVerifyUnverifyCompleted;
            if (e.Error != null)
            {
                // The running total is reset on failure, so the rows counted for this attempt are
                // dropped.
                intTotalPOAs = 0;

                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            base.ShowSavedSuccessfully(e.Result);

            // Submitted rows are removed from the list, so only records still pending stay on
            // screen.
            dgvPOaView.RemoveSelectedRows<MasterPOASC>();
            dgvPOA.RefreshData();

            // Once the list is empty the form is reset to a blank record, and the details grid and
            // signature are cleared.
            if (_POAList.Count == 0)
            {
                _MasterPOAData = new MasterPOASC();
                dgvPOADetails.ItemsSource = null;
                signatures.ImageSource = null;
            }

            tileDoneCount.Content = intTotalPOAs;
        }

        #endregion

        #region IBase Members

        /// <summary>
        /// Besides returning the title, this sets the tile headers and the grid row template for
        /// the window type.
        /// </summary>
        public string GetTitle()
        {
            if (_WindowType == WindowType.POAMASTERVERIFICATION)
            {
                tileCount.Header = "Yet to Verify";
                tileDoneCount.Header = "Verified POAs";
                dgvPOaView.DataRowTemplate = Resources["POAVerificationListDataRow"] as DataTemplate;
                return "Master POA Verification";
            }
            else
            {
                tileCount.Header = "Yet to Unverify";
                tileDoneCount.Header = "UnVerified POAs";
                dgvPOaView.DataRowTemplate = Resources["POAUnVerificationListDataRow"] as DataTemplate;
                return "Master POA UnVerification";
            }


        }
        public void Dispose()
        {
            // The client is aborted first so a pending call does not complete into controls that
            // are being released.
            if (_MastersSrvClient != null) _MastersSrvClient.Abort();

            #region Dispose Methods

            //All Lists Used
            dpComboEdit = null;
            _MasterPOAData = null;
            _POASignature = null;
            _POAList = null;

            //Handlers

            dgvPOA.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvPOA_CurrentItemChanged);
            // Handlers are detached before dgvPOaView is set to null below; in the other order
            // these lines would fail on a null reference.
            dgvPOaView.CellValueChanged -= DgvPOAView_CellValueChanged;
            dgvPOaView.RowDoubleClick -= DgvPOAView_RowDoubleClick;

            dgvPOaView.ShowingEditor -= DgvPOAView_ShowingEditor;

            // Clearing All Controls Used
            dgvPOADetailsView = null;
            dgvPOADetails.ItemsSource = null;
            bzComp = null;
            dgvPOADetailsView = null;

            dgvPOADetails.ItemsSource = null;
            dgvPOADetails = null;
            dgvPOaView = null;

            dgvPOA.ItemsSource = null;
            dgvPOA = null;
            #endregion
        }
        public Operations GetCRUDControl()
        {
            return bzComp;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Until this runs, refresh, save and validate on bzComp have no methods to call.
        /// </summary>
        public void IntializeCRUD()
        {
            bzComp.RefreshFunc = new Func<bool>(GetData);

            bzComp.SaveFunc = new Func<bool>(Save);

            bzComp.ValidateFunc = new Func<bool>(Validate);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpComboEdit; }
        }

        #endregion


        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Sends the uploaded file name stored by Save in place of the id list, then hides the
        /// upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, AppControls.UploadItemEventArgs e)
        {

            // Attached here because the upload path in Save does not attach the save completion
            // handler.
            _MastersSrvClient.SavePOAVerifyUnverifyCompleted += _MastersSrvClient_SavePOAVerifyUnverifyCompleted;
            _MastersSrvClient.SavePOAVerifyUnverifyAsync(dpComboEdit.SelectedFirmNumber, _WindowType, Filename, null);

            uploadControl.Visibility = Visibility.Collapsed;
        }
    }
}
