/*
 * A control that loads MultiBSDA owner rows for a chosen DP and file, and sends the rows the user
 * selects to a file service. It then starts a server-side export and downloads the result. All
 * requests go through one shared FileSrvClient. Most handlers are attached just before their Async
 * call and detached at the start of their Completed handler, so they run once per request. The
 * flow is: validating cboDP fills the file list, Refresh loads owner rows, Export inserts the
 * selected rows, and the insert's completion starts ExportBoRecords. That completion downloads the
 * file, reloads the export records and refreshes the owner rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

using AppControls;
using DevExpress.Data.Definitions;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using BelmeRa.FileRef;
using Validation = DevExpress.Xpf.Editors.Validation;


namespace BelmeRa.File.Export
{
    public partial class ExportMultiBSDA : BaseControl, IBaseControl
    {
        #region "Private Variables"

        /// <summary>
        /// Picks the export type sent to the service, and whether the export result is treated as a
        /// comma-separated list of files.
        /// </summary>
        private WindowType m_WindowType;
        /// <summary>
        /// The single service proxy shared by every request in this control; Dispose aborts it and
        /// detaches its handlers.
        /// </summary>
        private FileSrvClient client = null;

        #endregion


        #region "Public Variables"

        /// <summary>
        /// Holds the text of cboFileToExport, copied on Refresh and Export and passed as the file
        /// argument to service calls; cboDP_Validate sends it as it stands, which can still be
        /// empty the first time.
        /// </summary>
        public string FileName = string.Empty;
        private string fileName = string.Empty;
        /// <summary>
        /// A generated name for the upload path; once the upload finishes, its serialized form goes
        /// to InsertMultibsdaDetailsAsync in place of the row data.
        /// </summary>
        private string _UploadFileName = string.Empty;
        /// <summary>
        /// Text built by GetSelectedBODetails; the upload path sends it as the file content.
        /// </summary>
        private string clientBODetails = string.Empty;

        #endregion

        #region "Constructor & Load Event"

        /// <summary>
        /// Export and BulkUpdate stay disabled until the file list or the owner rows arrive; the
        /// GetExportBoRecords handler is attached here as well as before each later request.
        /// </summary>
        public ExportMultiBSDA(WindowType vWindowType)
        {
            InitializeComponent();
            m_WindowType = vWindowType;
            client = ServiceFactory.GetFileSrvClient();
            cOperations.SetEnable(ButtonType.Export, false);
            cOperations.SetEnable(ButtonType.BulkUpdate, false);
            client.GetExportBoRecordsCompleted += new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);

            this.Loaded += new RoutedEventHandler(ExportMultiBSDA_Loaded);
        }

        #region "Public Properties"

        //Data Context
        public GetMultibsdaDetailsSC GetMultibsdaDetailsSCP
        {
            get { return dcClientBODetails.DataContext as GetMultibsdaDetailsSC; }
            // Clearing to null first makes bindings refresh even when the same object is assigned
            // again.
            set { dcClientBODetails.DataContext = null; dcClientBODetails.DataContext = value; }
        }

        private List<GetDataFileTOExportSC> lstGetDataFileTOExportSC
        {
            get;
            set;
        }

        //Data Context
        public GetDataFileTOExportSC GetDataFileTOExportSCP
        {
            get { return DataContext as GetDataFileTOExportSC; }
            set { DataContext = value; }
        }

        //ItemSource

        //to export records grid

        public List<TempExportDetailsSC> ExportDetails
        {
            get { return dgvExportDetails.ItemsSource as List<TempExportDetailsSC>; }
            set { dgvExportDetails.ItemsSource = value; }
        }


        //ClientBOGeneratedGrid

        public List<GetMultibsdaDetailsSC> lstBODetails
        {
            get { return dgvClientBODetails.ItemsSource as List<GetMultibsdaDetailsSC>; }
            set { dgvClientBODetails.ItemsSource = value; }
        }

        private List<TempBODetailsValuesSC> BoDetailsValuesSC { get; set; }


        /// <summary>
        /// Shares the control's DataContext with GetDataFileTOExportSCP, so each getter returns
        /// null while the other type is assigned.
        /// </summary>
        public TempBOPOAParamSC BOPOAData
        {
            get { return this.DataContext as TempBOPOAParamSC; }
            set { DataContext = value; }
        }


        #endregion
        #endregion

        private void ExportMultiBSDA_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting the first entry at load feeds the index-0 branch in cboDP_Validate.
            cboDP.SelectedIndex = 0;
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

        /// <summary>
        /// After this the proxy is aborted, all five completion handlers are detached and the grids
        /// are released, so no further service calls can be made.
        /// </summary>
        public void Dispose()
        {
            if (this.client != null)
            {
                this.client.Abort();

                client.GetExportBoRecordsCompleted -= new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);
                client.ExportBoRecordsCompleted -= new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
                client.GetMultibsdaDetailsCompleted -= _FileSrvClient_GetMultibsdaDetailsCompleted;
                client.GetDataFileTOExportCompleted -= _FileSrvClient_GetDataFileTOExportCompleted;
                client.InsertMultibsdaDetailsCompleted -= _FileSrvClient_InsertMultibsdaDetailsCompleted;
                client = null;
            }
            dgvMultiBSDAList = null;
            lstBODetails = null;
            dgvClientBODetails = null;
            dgvExportDetailsView = null;
            ExportDetails = null;
            dgvExportDetails = null;
            cOperations = null;
            FileName = null;
        }
        #endregion

        public string GetTitle()
        {
            return "MultibsdaSetup";
        }

        public Operations GetCRUDControl()
        {
            return cOperations;
        }

        public void IntializeCRUD()
        {
            // Wires the toolbar's Export and Refresh buttons to this control; until this is called
            // they do nothing here.
            cOperations.ExportFunc = ExportMultiBSDA_Export;
            cOperations.RefreshFunc = ExportMultiBSDA_Refresh;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return this.cboDP;
            }
        }

        /// <summary>
        /// Returns true at once; the rows arrive later in
        /// _FileSrvClient_GetMultibsdaDetailsCompleted, which also clears IsLoading.
        /// </summary>
        private bool ExportMultiBSDA_Refresh()
        {
            IsLoading = true;
            FileName = cboFileToExport.Text;
            client.GetMultibsdaDetailsCompleted += _FileSrvClient_GetMultibsdaDetailsCompleted;
            client.GetMultibsdaDetailsAsync(FileName, cboDP.SelectedFirmNumber);

            return true;
        }

        /// <summary>
        /// Used to Save Record
        /// </summary>
        /// <returns></returns>
        bool ExportMultiBSDA_Export()
        {
            //To check ItemSource is null or not
            if (dgvClientBODetails.ItemsSource == null)
            {
                // When no data is found, the owner-rows handler assigns an empty list rather than
                // null, so this check only stops an export before any load has finished.
                ShowInformation("No Records are availabe to Export");
                return false;
            }

            //To Check Current user is demo or not
            if (User.Current.LoginName == "DEMO")
            {
                // A DEMO login can view rows but cannot send them.
                ShowInformation("In Demo Login, Cannot Export records. Login Name: " + User.Current.LoginName);
                return false;
            }

            FileName = cboFileToExport.Text;

            // For these four NDPID values the selected rows are uploaded as a file through
            // FileHandler.ashx, and the insert starts in UploadControl_FileUploadCompleted; every
            // other company sends the serialized rows directly.
            if (Company.Current.NDPID == 25100L ||
                Company.Current.NDPID == 56600L ||
                Company.Current.NDPID == 101500L ||
                Company.Current.NDPID == 13300L)
            {
                LogDetails("00", "00000000", "ExportMultiBSDAException 1 00--");
                // This call fills clientBODetails, which AddItem uploads below under the freshly
                // generated name.
                byte[] Data = GetSelectedBODetails();
                _UploadFileName = string.Empty;
                _UploadFileName = Extensions.GenerateUploadFileName();

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileHandler.ashx");
                uploadControl.Visibility = System.Windows.Visibility.Visible;
                uploadControl.AddItem(clientBODetails, _UploadFileName, true);
            }
            else
            {
                client.InsertMultibsdaDetailsCompleted += _FileSrvClient_InsertMultibsdaDetailsCompleted;
                // Direct path: the serialized selection goes straight to the insert, and its
                // completion starts the export.
                client.InsertMultibsdaDetailsAsync(GetSelectedBODetails(), cboDP.SelectedFirmNumber, FileName);
            }
            return true;
        }

        /// <summary>
        /// Appends a line "Dpid|dd/MM/yyyy|hh:mm:ss.FFF|Code" to
        /// Logs\InsertUpdate_MSD{ClientId}{ddMMyyyy}.txt under the application folder. The hour is
        /// in 12-hour form. Append mode plus ReadWrite sharing lets calls on one day add to the
        /// same file. File.Open throws if the Logs folder does not exist.
        /// </summary>
        private void LogDetails(string Dpid, string ClientId, string Code)
        {
            DateTime today = Convert.ToDateTime(DateTime.Today.ToString());
            DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
            string line = Dpid + "|" + today.ToString("dd/MM/yyyy") + "|" + now.ToString("hh:mm:ss.FFF") + "|" + Code;

            using (var w = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Logs\InsertUpdate_MSD" + ClientId + today.ToString("ddMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                // Write the Text
                w.WriteLine(line);
                w.Close();
            }
        }
        #region "Service Calls"

        private void File_ExportBoRecordsCompleted(object sender, ExportBoRecordsCompletedEventArgs e)
        {
            client.ExportBoRecordsCompleted -= new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            // UserState is the vTemp passed as the second argument to ExportBoRecordsAsync; on
            // success it is replaced by the service's output parameters.
            TempExportParamSC objTempExportParamSC = (TempExportParamSC)e.UserState;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }
            else
            {
                objTempExportParamSC = e.vOutTempExportParamSC;
            }
            // For the upload window type, ExportFile is a comma list; empty entries are dropped
            // and only the first file is kept. For example, "a.txt,,b.txt," becomes
            // ["a.txt","b.txt"] and ExportFile becomes "a.txt".
            if (this.m_WindowType == WindowType.MultiBSDAFileUpload)
            {
                objTempExportParamSC.files = objTempExportParamSC.ExportFile.Split(',');
                objTempExportParamSC.files = objTempExportParamSC.files.Where(current => !string.IsNullOrEmpty(current)).ToArray();

                objTempExportParamSC.ExportFile = objTempExportParamSC.files[0];

            }
            AppHelpers.DownLoadFolder(objTempExportParamSC.ExportFile, "ExportedFile");

            IsLoading = true;
            // Reset so that values from an earlier export don't stay while the new records load.
            BoDetailsValuesSC = new List<TempBODetailsValuesSC>();

            client.GetExportBoRecordsCompleted += new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);
            client.GetExportBoRecordsAsync(cboDP.SelectedFirmNumber, ExportHelper.GetExportType(m_WindowType));

            // Runs alongside GetExportBoRecords; both completions clear IsLoading, so the first
            // one to finish ends the busy state.
            ExportMultiBSDA_Refresh();
        }

        private void File_GetExportBoRecordsCompleted(object sender, GetExportBoRecordsCompletedEventArgs e)
        {
            client.GetExportBoRecordsCompleted -= new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                // The result is a compressed, serialized ListContainer; both lists are read from
                // it with index 0.
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                BoDetailsValuesSC = objListContainer.GetSourceOfType<List<TempBODetailsValuesSC>>(0);
                ExportDetails = objListContainer.GetSourceOfType<List<TempExportDetailsSC>>(0);
            }

            IsLoading = false;
        }

        /// <summary>
        /// Enables BulkUpdate only when at least one row comes back. Otherwise it shows a message
        /// and binds an empty list, so the grid is cleared.
        /// </summary>
        private void _FileSrvClient_GetMultibsdaDetailsCompleted(object sender, GetMultibsdaDetailsCompletedEventArgs e)
        {
            client.GetMultibsdaDetailsCompleted -= _FileSrvClient_GetMultibsdaDetailsCompleted;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstBODetails = objListContainer.GetSourceOfType<List<GetMultibsdaDetailsSC>>(0);

                if (lstBODetails != null && lstBODetails.Count > 0)
                {
                    if (lstBODetails != null)
                    {
                        cOperations.SetEnable(ButtonType.BulkUpdate, true);
                    }

                }
                else
                {
                    ShowInformation("No data is available for loading from existing files in  BackOffice - MultiBsda Owner details , Please select file type drop down and upload new files.");
                    cOperations.SetEnable(ButtonType.BulkUpdate, false);
                    lstBODetails = new List<GetMultibsdaDetailsSC>();
                }
            }

            IsLoading = false;
        }

        /// <summary>
        /// Binds the list of exportable files. A null result also clears the combo. A non-empty
        /// result selects its first entry and enables Export. An empty result leaves the combo
        /// unchanged.
        /// </summary>
        private void _FileSrvClient_GetDataFileTOExportCompleted(object sender, GetDataFileTOExportCompletedEventArgs e)
        {
            client.GetDataFileTOExportCompleted -= _FileSrvClient_GetDataFileTOExportCompleted;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstGetDataFileTOExportSC = new List<GetDataFileTOExportSC>();
                lstGetDataFileTOExportSC = objListContainer.GetSourceOfType<List<GetDataFileTOExportSC>>(0);

                if (lstGetDataFileTOExportSC == null)
                {
                    ShowInformation("No file is available to Export");
                    cboFileToExport.ItemsSource = null;
                }
                else if (lstGetDataFileTOExportSC.Count > 0)
                {
                    if (lstGetDataFileTOExportSC != null)
                    {
                        cboFileToExport.ItemsSource = lstGetDataFileTOExportSC;
                        cboFileToExport.SelectedIndex = 0;
                        cOperations.SetEnable(ButtonType.Export, true);
                    }
                }
                else
                {
                    ShowInformation("No file is available to Export");
                }
            }
            IsLoading = false;
        }

        private void _FileSrvClient_InsertMultibsdaDetailsCompleted(object sender, InsertMultibsdaDetailsCompletedEventArgs e)
        {
            client.InsertMultibsdaDetailsCompleted -= _FileSrvClient_InsertMultibsdaDetailsCompleted;
            // The busy flag is cleared before the error check, so a failed insert does not leave
            // the control loading.
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            //To Display the Saved Message in User Control    
            this.ShowSavedSuccessfully(e.Result);

            // These parameters describe the export that follows the insert; AllowMultipleNominee
            // and ICOPTION are fixed values, while the DP, firm, user and file come from the
            // current selection.
            var vTemp = new TempExportParamSC()
            {
                FileExportType = ExportHelper.GetExportType(m_WindowType),
                Dpid = cboDP.SelectedDPID,
                FirmNumber = cboDP.SelectedFirmNumber,
                UserName = User.Current.LoginName,
                AllowMultipleNominee = "N",
                ICOPTION = "01",
                FileName = FileName
            };
            client.ExportBoRecordsCompleted += new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            // vTemp is passed both as the request and as the user state that
            // File_ExportBoRecordsCompleted casts back.
            client.ExportBoRecordsAsync(vTemp, vTemp);
        }
        #endregion "Service Call"

       
        private void cboFileToExport_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {

        }


        //when drop down is preselected it will load the file type
        private void cboDP_Validate(object sender, ValidationEventArgs e)
        {
            // Index 0 with a single-DP company loads the file list at once. Separately, any
            // non-blank value validated on lost focus is marked valid and loads it again, so both
            // requests can start in one call.
            if (cboDP.SelectedIndex == 0)
            {
                if (!Company.IsMultiDP)
                {
                    IsLoading = true;
                    client.GetDataFileTOExportCompleted += _FileSrvClient_GetDataFileTOExportCompleted;
                    client.GetDataFileTOExportAsync(FileName, cboDP.SelectedFirmNumber);
                }
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == Validation.Native.UpdateEditorSource.LostFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    IsLoading = true;
                    client.GetDataFileTOExportCompleted += _FileSrvClient_GetDataFileTOExportCompleted;
                    client.GetDataFileTOExportAsync(FileName, cboDP.SelectedFirmNumber);
                }
            }
        }


        private void DgvClientDetailsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        /// <summary>
        /// Builds one line per selected row in dgvMultiBSDAList, joined by newlines, and keeps the
        /// text in clientBODetails. For a row with CCLIENTBOID "A" and CBSDA "B" the line is
        /// "A;B[start]N[start]0[start]0[end]". With no rows selected the text is empty. The bytes
        /// come from Decompressor.Serialize of that text. This method sets IsLoading, which the
        /// insert's completion clears.
        /// </summary>
        private byte[] GetSelectedBODetails()
        {
            this.IsLoading = true;
            clientBODetails = string.Empty;
            var selectedClientBODetails = dgvMultiBSDAList.GetSelectedRows<GetMultibsdaDetailsSC>();
            clientBODetails = string.Join(Environment.NewLine
                             , selectedClientBODetails.Select(c => string.Format("{0};{1}[start]{2}[start]0[start]0[end]", c.CCLIENTBOID, c.CBSDA, "N")));
            return Decompressor.Serialize(clientBODetails);
        }

        #region -MyUploadControl-

        /// <summary>
        /// Once the upload lands, the insert receives the serialized upload name rather than the
        /// row text, so the service reads the rows from the uploaded file; the uploader is then
        /// hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            client.InsertMultibsdaDetailsCompleted += _FileSrvClient_InsertMultibsdaDetailsCompleted;
            client.InsertMultibsdaDetailsAsync(Decompressor.Serialize(_UploadFileName), cboDP.SelectedFirmNumber, FileName);
            uploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
    }
}
