/*
 * A control that uploads a bank statement file and has the file service import it. The rows that
 * come back are shown in the `impdet` details view. Changing the firm reloads the bank, file type
 * and template lists from the helpers service. Clicking import opens a file dialog, checks the
 * chosen file name and uploads the file through `ImportHelper`; its `UploadCompleted` event then
 * starts `ImportBankStatementAsync`. That request is built from the current selections and the
 * stored uploaded file name, so the name must be set before the upload starts. `_currDPID` ties
 * each bank-details reply to the latest firm request, and `_PageWasUnloaded` stops reloads once
 * the control has been unloaded.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Win32;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for BankStatement.xaml
    /// </summary>
    public partial class BankStatement : BaseControl, IBaseControl
    {
        #region Fields
        private WindowType _currImportType;
        private FileSrvClient _FileSrvClient;
        private HelpersSrvClient _mClient;
        /// <summary>
        /// Firm number of the latest bank-details request; replies carrying any other user state
        /// are ignored.
        /// </summary>
        private int _currDPID;
        private ImportHelper importHelper;
        #endregion

        /// <summary>
        /// Subscribes each service and upload event once here, and sets a fresh
        /// `TempBankStatementSC` as the `DataContext`.
        /// </summary>
        public BankStatement(WindowType vImportType)
        {
            InitializeComponent();
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            _FileSrvClient.ImportBankStatementCompleted+=_FileSrvClient_ImportBankStatementCompleted;
            _FileSrvClient.ImportDataCompleted += mClient1_ImportDataCompleted;
            _mClient = ServiceFactory.GetHelpersSrvClient();
            CurrImportType = vImportType;
            importHelper = new ImportHelper();
            importHelper.UploadCompleted += ImportHelper_UploadCompleted;
            Data = new TempBankStatementSC();
            impdet.CurrImportType = CurrImportType;
            this.Unloaded += BankStatement_Unloaded;
        }

        #region Properties

        public WindowType CurrImportType
        {
            get { return _currImportType; }
            set { _currImportType = value; }
        }

        /// <summary>
        /// Set by the `Unloaded` handler and checked before reloading dropdowns, so selection
        /// events raised during teardown trigger no service call.
        /// </summary>
        private bool _PageWasUnloaded = false;
        /// <summary>
        /// Sent as `icimportfile`. It is set just before the upload starts and cleared when the
        /// upload does not succeed.
        /// </summary>
        private string _currentUploadedBSFileName = String.Empty;
        /// <summary>
        /// Wraps `DataContext`, so the getter returns null whenever the context is not a
        /// `TempBankStatementSC`.
        /// </summary>
        public TempBankStatementSC Data
        {
            get
            {
                return DataContext as TempBankStatementSC;
            }
            set
            {
                DataContext = value;
            }

        }
        #endregion

        #region Operation Functions
        /// <summary>
        /// Reads the three combo boxes at call time. A combo with nothing selected yields a null
        /// field rather than an exception, because of the null checks.
        /// </summary>
        private TempBankStatementParam GetCurrentParam()
        {
            ComboBoxData curr_fileType = cboFileType.SelectedItem as ComboBoxData;
            ComboBoxData curr_Bank = cboBank.SelectedItem as ComboBoxData;
            ComboBoxData curr_TemplateType = cboTemplateType.SelectedItem as ComboBoxData;

            TempBankStatementParam recordParam = new TempBankStatementParam()
            {
                icbank = curr_Bank?.CValueMember,
                icbankaccountno = Convert.ToString(txtBankAccNO.Text),
                icbankcode = curr_fileType?.CValueMember,
                icfiletype = curr_TemplateType == null ? null : curr_TemplateType.CValueMember,
                icimportfile = _currentUploadedBSFileName,
                icuact = User.Current.LoginName,
                infirmnumber = cboDPIDMultiControl.SelectedFirmNumber
            };
            return recordParam;
        }

        /// <summary>
        /// Only clears the loading state of `impdet` through `SetLoading`.
        /// </summary>
        private void ResetOperationControls()
        {
            SetLoading(false, ControlResources.PleaseWait);
        }

        /// <summary>
        /// Reached only from a successful upload, so `GetCurrentParam` picks up the file name
        /// stored before that upload. No user state is passed.
        /// </summary>
        private void PerformOperation()
        {
            this.IsLoading = true;
            _FileSrvClient.ImportBankStatementAsync(GetCurrentParam(), null);
        }

        /// <summary>
        /// Toggles only the loading indicator on `impdet`; the control's own `IsLoading` is set
        /// separately by callers.
        /// </summary>
        private void SetLoading(bool value, string vHintText)
        {
            impdet.IsLoading = value;
        }
        #endregion
        #region Import Related

        private void SelectFileAndImport()
        {
            #region mFileDialog
            // The filter text comes from the second enum description of the current import type.
            OpenFileDialog mFileDialog = new OpenFileDialog()
            {
                Multiselect = false,
                Filter = MyMethods.GetSecondEnumDescription(CurrImportType)
            };
            #endregion

            SetLoading(true, ControlResources.PleaseWait);

            if (mFileDialog.ShowDialog() == true)
            {
                // The file name is checked against the import type before anything is uploaded; on
                // failure the loading state is cleared again.
                if (!importHelper.ValidFileSelected(mFileDialog.SafeFileName, CurrImportType))
                {
                    ShowInformation(ControlResources.InvalidTemplate);
                    SetLoading(false, ControlResources.PleaseWait);
                    return;
                }
                this.IsLoading = true;
                SetLoading(true, ControlResources.UploadingFile);
                // Resets the chart to zero before a new upload.
                importHelper.SetChartData(null, 0);

                // Stored before `UploadFile` because the completion handler builds the import
                // request from this field.
                _currentUploadedBSFileName = mFileDialog.SafeFileName;
                importHelper.UploadFile(mFileDialog.FileName, mFileDialog.SafeFileName);
            }
            else
            {
                SetLoading(false, ControlResources.PleaseWait);
            }
        }

        private void LoadDropDownData(int vCompanyDPID)
        {
            this.IsLoading = true;
            _currDPID = vCompanyDPID;
            // Removing before adding keeps exactly one handler attached, even when the firm
            // changes several times before a reply arrives.
            _mClient.GetBankDetailsCompleted -= _HelpersSrvClient_GetBankDetailsCompleted;
            _mClient.GetBankDetailsCompleted += _HelpersSrvClient_GetBankDetailsCompleted;
            // The firm number is passed both as the argument and as the user state, so the
            // completion handler can tell which request answered.
            _mClient.GetBankDetailsAsync(vCompanyDPID, vCompanyDPID);
        }
        #endregion

        #region Events

        #region Control Events

        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            SelectFileAndImport();
        }

        private void cboDPID_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_PageWasUnloaded) return;
            var dpid = cboDPIDMultiControl.SelectedFirmNumber;
            LoadDropDownData(dpid);
        }
        #endregion



        private void BankStatement_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _PageWasUnloaded = true;
        }
        #endregion

        #region Private

        #region Helper Methods

        /// <summary>
        /// On success the import request starts at once. Otherwise the stored file name is cleared,
        /// so no later request refers to a file that was not uploaded.
        /// </summary>
        private void ImportHelper_UploadCompleted(object sender, UploadEventArgs e)
        {
            if (e.IsFileUploaded)
            {
                // Upload Success
                SetLoading(true, ControlResources.UploadSuccess);
                PerformOperation();
            }
            else
            {
                //// Upload Cancelled                
                ResetOperationControls();
                _currentUploadedBSFileName = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Deserializes the compressed result and binds the first `List&lt;TempBankStatementSC&gt;`
        /// to the details view. `IsLoading` is cleared on every path, including an error or a null
        /// result.
        /// </summary>
        private void _FileSrvClient_ImportBankStatementCompleted(object sender, ImportBankStatementCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? errorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                ResetOperationControls();
            }
            else
                if (e.Result != null)
            {
                SetLoading(false, ControlResources.PleaseWait);
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                impdet.DetailsSource = listContainer.GetSourceOfType<List<TempBankStatementSC>>(0);
                ShowInformation(ImportToolsResources.FileImportOK);
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Handles the generic import reply. `IsLoading` is cleared first, so even the error return
        /// leaves the control usable.
        /// </summary>
        private void mClient1_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            this.IsLoading = false;

            ImportStatsSC recordImportStat = null;
            if (e.Error != null)
            {
                ExceptionType? error_type = MyMessageHelperEx.ShowServiceError(this, e.Error);
                ResetOperationControls();
                return;
            }
            if (e.Result != null)
            {
                SetLoading(false, ControlResources.PleaseWait);
                ListContainer records = Decompressor.DeSerialize<ListContainer>(e.Result);
                // An empty container skips the chart and list updates but still shows the success
                // message.
                if (records.Count > 0)
                {
                    recordImportStat = records.GetSourceOfType<ImportStatsSC>(0);
                    // Feeds the chart the successful and total line counts from the stats record.
                    importHelper.SetChartData(recordImportStat.NSUCESSFULNOOFLINES, recordImportStat.NTOTALNOOFLINES);
                    impdet.DetailsSource = records[1];
                    // Inserting at index 0 puts the newest import at the top of the recent list.
                    impdet.RecentSource.Insert(0, records.GetSourceOfType<RecentImportSC>(0));
                }
                ShowInformation(ImportToolsResources.FileImportOK);
            }
        }

        private void _HelpersSrvClient_GetBankDetailsCompleted(object sender, GetBankDetailsCompletedEventArgs e)
        {
            // Example: selecting firm 10 and then firm 12 quickly sets `_currDPID` to 12. The
            // reply for 10 carries user state 10, returns here and leaves the handler attached for
            // the reply for 12.
            if (!object.Equals(e.UserState, _currDPID)) return;
            // Detach before the error check, so a failed load also leaves no handler behind
            // for the next request.
            _mClient.GetBankDetailsCompleted -= _HelpersSrvClient_GetBankDetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? error_type = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer source = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The reply container holds, in order, the bank, file type and template lists.
                cboBank.ItemsSource = source[0];
                cboFileType.ItemsSource = source[1];
                cboTemplateType.ItemsSource = source[2];

            }
            IsLoading = false;
        }
        #endregion

        #region IBaseControl

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // A multi-firm company starts on the firm selector; otherwise focus goes to the bank
            // combo.
            get { return Company.IsMultiDP ? cboDPIDMultiControl : (System.Windows.Controls.Control)cboBank; }
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both service clients, detaches the handlers this class attached, and drops
        /// references to the controls and helpers.
        /// </summary>
        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
                _FileSrvClient.ImportBankStatementCompleted -= _FileSrvClient_ImportBankStatementCompleted;
                _FileSrvClient = null;
            }

            if (_mClient != null)
            {
                _mClient.Abort();
                _mClient.GetBankDetailsCompleted -= _HelpersSrvClient_GetBankDetailsCompleted;
                _mClient = null;
            }

            btnImport.Click -= BtnImport_Click;
            cboDPIDMultiControl.SelectedIndexChanged -= cboDPID_SelectedIndexChanged;
            this.Unloaded -= BankStatement_Unloaded;

            #region Null Assignments
            btnImport = null;
            cboFileType = null;
            cboBank = null;
            cboDPIDMultiControl = null;
            cboTemplateType = null;
            this.Data = null;
            #endregion
            importHelper = null; impdet = null;
            layoutRoot = null; layoutFirmandDoc = null;
            txtBankAccNO = null;
            txtAccNo = null;
            _currentUploadedBSFileName = null;
        }

        public string GetTitle()
        {
            string outerWindowHeader = string.Empty;
            string formHeader = string.Empty;
            // `GetFormName` returns the form header through its out parameter, which becomes
            // `TitleHint`; its return value is used as the title.
            string formName = importHelper.GetFormName(CurrImportType, out formHeader);
            TitleHint = formHeader;
            return formName;
        }

        public void IntializeCRUD()
        {

        }
        #endregion
    }

}
