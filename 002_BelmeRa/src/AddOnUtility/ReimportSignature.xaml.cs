/*
 * Shows reset-signature records fetched from the add-on utility service in a grid, lets the user
 * narrow them by client BOID and saves the rows whose Metadata is true. Refresh picks an option
 * code from the radio buttons and starts an asynchronous fetch, and its completion handler fills
 * the grid and keeps an unfiltered copy for the search box. Save turns the selected rows into CSV
 * and either sends that text to the service or, for four NDPID values, uploads it as a file first
 * and sends the file path once the upload finishes. The Save, Refresh and search controls are
 * switched on and off as each stage completes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;

using DevExpress.Xpf.Editors.Validation;


namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for ReimportSignature.xaml
    /// </summary>
    public partial class ReimportSignature : BaseControl, IBaseControl
    {
        /// <summary>
        /// Handlers are attached in the constructor and detached in Dispose.
        /// </summary>
        AddOnUtilityRef.AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        /// <summary>
        /// Unfiltered result of the last fetch; each search filters from this list, so one search
        /// does not narrow the results of the one before it.
        /// </summary>
        List<ReImportSignatureSC> _oldReImportSignatureSCList;
        public ReimportSignature()
        {
            InitializeComponent();

            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.GetResetSignatureDetailsCompleted += new EventHandler<AddOnUtilityRef.GetResetSignatureDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetResetSignatureDetailsCompleted);
            _AddOnUtilitySrvClient.SaveResetSignatureDetailsCompleted += new EventHandler<AddOnUtilityRef.SaveResetSignatureDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveResetSignatureDetailsCompleted);
            // Sets the DataContext through the property below, so bindings in the view read and
            // write this object.
            _ReImportSignatureParam = new ReImportSignatureParam();

            // Searching and refreshing stay disabled until a fetch has returned data.
            this.txtSearchBOID.IsEnabled = false;
            this.ThisOperations.SetEnable(ButtonType.Refresh, false);
        }



        /// <summary>
        /// Backed by DataContext; returns null if the DataContext holds another type.
        /// </summary>
        public ReImportSignatureParam _ReImportSignatureParam
        {
            get
            {
                return this.DataContext as ReImportSignatureParam;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Keeps rows whose CCLIENTBOID contains the typed text, using a case-sensitive ordinal
        /// match; typing "120" keeps "1203400" but drops "4567". A blank or whitespace value
        /// restores the full list, and nothing happens before the grid has a list.
        /// </summary>
        private void txtSearchBOID_Validate(object sender, ValidationEventArgs e)
        {          
            if (_ReImportSignatureParam != null)
            {
                string searchBoid = Convert.ToString(e.Value);
                if (searchBoid != null)
                    if (this._ReImportSignatureSCList != null)
                        if (!string.IsNullOrWhiteSpace(searchBoid))
                        {
                            _ReImportSignatureSCList = _oldReImportSignatureSCList;
                            _ReImportSignatureSCList = (from item in _ReImportSignatureSCList where item.CCLIENTBOID.Contains(searchBoid) select item).ToList<ReImportSignatureSC>();
                            // The grid is left showing the empty list while the editor shows the
                            // error.
                            if (_ReImportSignatureSCList.Count == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "No records found for the selected search";
                            }
                        }
                        else
                        {
                            _ReImportSignatureSCList = _oldReImportSignatureSCList;
                        }                
            }
        }


        /// <summary>
        /// Reads and writes the grid's ItemsSource; the getter returns null when the source is
        /// empty or not a List of this type.
        /// </summary>
        public List<ReImportSignatureSC> _ReImportSignatureSCList
        {
            get
            {
                return this.gridImportSignature.ItemsSource as List<ReImportSignatureSC>;
            }
            set
            {
                this.gridImportSignature.ItemsSource = value;
            }
        }

        /// <summary>
        /// Called with false when a fetch starts and with true by ClearRecord, so the query inputs
        /// cannot change while results are shown.
        /// </summary>
        public void DisableOption(Boolean mValue)
        {            
            dpOFFICENAME.IsEnabled = mValue;            
            rbtCClientdtl.IsEnabled = mValue;
            rbtCSerlinking.IsEnabled = mValue;
            rbtCSerialLinkDate.IsEnabled = mValue;
            deFrmdt.IsEnabled = mValue;
            deTodt.IsEnabled = mValue;
        }

        private void _AddOnUtilitySrvClient_GetResetSignatureDetailsCompleted(object sender, AddOnUtilityRef.GetResetSignatureDetailsCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so the busy state ends on failure too.
            this.IsLoading = false;
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The payload is a serialized container, and the list is its first source, at index 0.
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);

            _ReImportSignatureSCList = result.GetSourceOfType<List<ReImportSignatureSC>>(0);
            mainGridView.BestFitColumns();

            this.txtSearchBOID.IsEnabled = true;
            _oldReImportSignatureSCList = result.GetSourceOfType<List<ReImportSignatureSC>>(0);

            // After a load, Save is disabled and Refresh is enabled.
            this.ThisOperations.SetEnable(ButtonType.Save, false);
            this.ThisOperations.SetEnable(ButtonType.Refresh, true);
        }

        string fileExportName = string.Empty;
        string FileUploadPath = string.Empty;
        void WriteStreamFileError(string logMessage, string FilePath, string extraTextMsg)
        {
            // The line is the message, the current date as dd/MM/yyyy, the time as hh:mm:ss tt and
            // the extra text, joined by spaces.
            string log = logMessage + " " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mm:ss tt") + " " + extraTextMsg;
            // Appends to a file named FilePath plus month and year (MMMyyyy) plus .csv under
            // Documents\SignatureChange\ErrorLogs, so each month gets its own file.
            // FileMode.Append creates a missing file but not a missing folder.
            using (System.IO.StreamWriter objStreamReader = new System.IO.StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Documents\SignatureChange\ErrorLogs\" + FilePath + Convert.ToDateTime(DateTime.Today.ToString()).ToString("MMMyyyy") + ".csv", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                objStreamReader.WriteLine(log);
                objStreamReader.Close();
            }
        }

        private string CreateFile()
        {
            // Builds a relative path of the form SignatureChange\yyMMddHHmmss\guid.csv, and the
            // GUID keeps two saves in the same second apart.
            FileUploadPath = string.Format(@"SignatureChange\{0:yyMMddHHmmss}\{1}", DateTime.Now, (System.Guid.NewGuid().ToString() + ".csv"));
            return FileUploadPath;
        }

        void _AddOnUtilitySrvClient_SaveResetSignatureDetailsCompleted(object sender, AddOnUtilityRef.SaveResetSignatureDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
            }
            else
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // Runs on success and on error alike: Save is re-enabled, while Refresh and search are
            // disabled until the next Clear and Refresh.
            this.ThisOperations.SetEnable(ButtonType.Save, true);
            this.ThisOperations.SetEnable(ButtonType.Refresh, false);

            this.txtSearchBOID.IsEnabled = false;
        }

        private Boolean CreateRecord()
        {
            // Rows count as selected when Metadata converts to true; each one becomes a CSV line
            // of reference number, BOID and client name.
            List<ReImportSignatureSC> selectedProspect = _ReImportSignatureSCList.Where(item => Convert.ToBoolean(item.Metadata) == true).ToList();
            string tempCSV = selectedProspect.CSV<ReImportSignatureSC>(item => AppControls.MyMethods.GetCSV(item.CDPINTERNALREFERENCENO, item.CCLIENTBOID, item.CCLIENTNAME));
            
            // For these four NDPID values the CSV is uploaded as a file, and the service call
            // waits for UploadControl_FileUploadCompleted. Any other value sends the CSV text
            // straight away.
            if (((Company.Current.NDPID == 25100)|| (Company.Current.NDPID == 56600) || (Company.Current.NDPID == 101500) || (Company.Current.NDPID == 13300)))
            {
                WriteStreamFileError("Error  Logs", "SignatureChange", null);              
                MyUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Handler_3_14.ashx");
                MyUploadControl.Visibility = Visibility.Visible;
                fileExportName = string.Empty;
                // The path is stored in the field because the upload completion handler sends it
                // to the service.
                fileExportName = CreateFile();
                MyUploadControl.AddItem(tempCSV, fileExportName, true);
            }
            else
            {
                _AddOnUtilitySrvClient.SaveResetSignatureDetailsAsync(_ReImportSignatureParam.NFIRMNUMBER, "", Company.Current.DPID, _ReImportSignatureParam.COPTION, tempCSV, "", null);
            }
            // Returns true even though the save has not finished; its result arrives in the save
            // completion handler.
            return true;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // Sends the uploaded file's path in the slot that otherwise carries the CSV text.
            _AddOnUtilitySrvClient.SaveResetSignatureDetailsAsync(_ReImportSignatureParam.NFIRMNUMBER, "", Company.Current.DPID, _ReImportSignatureParam.COPTION, fileExportName, "", null);
            MyUploadControl.Visibility = Visibility.Collapsed;
        }

        private Boolean ValidateRecord()
        {
            return MyValidationHelper.IsValid(this);
        }

        private Boolean DoRefresh()
        {
            IsLoading = true;
            DisableOption(false);

            // Maps the radio buttons to codes: the first gives "01", the second gives "02", and
            // any other state gives "03".
            if (rbtCClientdtl.IsChecked == true)
            {
                _ReImportSignatureParam.COPTION = "01";
            }
            else if (rbtCSerlinking.IsChecked == true)
            {
                _ReImportSignatureParam.COPTION = "02";
            }
            else
            {
                _ReImportSignatureParam.COPTION = "03";
            }
            _AddOnUtilitySrvClient.GetResetSignatureDetailsAsync(_ReImportSignatureParam, null);
            
            return true;
        }

        /// <summary>
        /// Puts the form back in its starting state: inputs enabled, grid emptied, Save on, Refresh
        /// and search off. The unfiltered list is not cleared.
        /// </summary>
        private Boolean ClearRecord()
        {

            DisableOption(true);
            gridImportSignature.ItemsSource = null;
            this.ThisOperations.SetEnable(ButtonType.Save, true);
            this.ThisOperations.SetEnable(ButtonType.Refresh, false);
            this.txtSearchBOID.IsEnabled = false;
            return true;
        }


        #region IBaseControl Members


        public MyBackStage GetBackStageControl()
        {
            return null;

        }

        public object GetExcelParameters()
        {
            return null;

        }

        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null)
            {
                // The client is aborted before its handlers are detached. A new delegate can be
                // removed with -= because delegates are equal when their target and method match.
                _AddOnUtilitySrvClient.Abort();
            }
            _AddOnUtilitySrvClient.GetResetSignatureDetailsCompleted -= new EventHandler<AddOnUtilityRef.GetResetSignatureDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetResetSignatureDetailsCompleted);
            _AddOnUtilitySrvClient.SaveResetSignatureDetailsCompleted -= new EventHandler<AddOnUtilityRef.SaveResetSignatureDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveResetSignatureDetailsCompleted);

        }

        public string GetTitle()
        {
            return "Reset Signature";
        }


        public Operations GetCRUDControl()
        {
            return ThisOperations;
        }

        /// <summary>
        /// Hooks this control's methods into the shared Operations toolbar for Save, Validate,
        /// Refresh and Clear.
        /// </summary>
        public void IntializeCRUD()
        {
            ThisOperations.SaveFunc = CreateRecord;
            ThisOperations.ValidateFunc = ValidateRecord;
            ThisOperations.RefreshFunc = DoRefresh;
            ThisOperations.ClearFunc = ClearRecord;
        }

        public Control DefaultFocusableControl
        {
            // Focus starts on the office picker when the company has more than one DP, and on the
            // first option button otherwise.
            get { return Company.IsMultiDP ? (Control)dpOFFICENAME : rbtCClientdtl; }
        }

        #endregion
    }
}
