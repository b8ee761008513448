/*
 * Shows a DevExpress window listing zoom alert rows for one alert number, lets the user pick a
 * status per row, and sends the rows that have a status to the inspection reports service. The
 * constructor wires the shared operations bar's Save, Validate and Excel buttons to this class,
 * chooses visible grid columns from the alert number and fills the status combo from the supplied
 * alert details. Saving turns the rows into pipe-delimited text. For four NDPID values it logs a
 * line, passes the text to the upload control under a generated file name, and calls the service
 * only after the upload finishes; for any other value it calls the service at once. The service's
 * completion event shows the result or the error in a message box.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.InspectionReportsRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using SC = BelmeRa.Model;


namespace BelmeRa.InspectionReports
{
    /// <summary>
    /// Interaction logic for Zoom_Alert_Summary.xaml
    /// </summary>
    public partial class ZoomAlertSummary : DevExpress.Xpf.Core.DXWindow, IComponentConnector
    {
        /// <summary>
        /// Created in the constructor and used by both save paths, so the completion handler
        /// attached there covers every save.
        /// </summary>
        private InspectionReportsSrvClient _InspectionReportsSrvClient;
        /// <summary>
        /// Chooses the visible columns and becomes the first field of every saved line.
        /// </summary>
        private int _AlertNumber = 0;
        private int _FirmNumber;
        /// <summary>
        /// Alert status definitions; FillComboStatus reads this, so it must be assigned before that
        /// call.
        /// </summary>
        private List<SC.InspectionReports.AlertDtlsSC> _LstAlertDtls;
        /// <summary>
        /// Holds the text last built by GetZoomAlertData, which the upload path hands to the upload
        /// control.
        /// </summary>
        private string _ZoomAlertData = string.Empty;
        private string _FileName = string.Empty;
        /// <summary>
        /// Set before an upload starts and read again when it completes, so a second save before
        /// the first upload finishes replaces the name that gets sent.
        /// </summary>
        private string _UploadFileName = string.Empty;

        #region "constructor"
        public ZoomAlertSummary(int tnAlertNumber, string tcAlertDesc, List<SC.InspectionReports.AlertDtlsSC> lstZoomAlertDtls, int tnFirmnumber)
        {
            InitializeComponent();

            // Centring on the owner needs Owner set first, so the main window is assigned before
            // the startup location.
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = WindowStyle.ToolWindow;
            this.ucOperations.InitializeComponent();
            this.ucOperations.SaveFunc = SaveData;
            this.ucOperations.ValidateFunc = ValidateData;
            this.ucOperations.ExcelFunc = ExportExcel;
            this._AlertNumber = tnAlertNumber;
            string tcAlertDesc1 = tcAlertDesc;
            this._LstAlertDtls = lstZoomAlertDtls;
            this._FirmNumber = tnFirmnumber;
            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            _InspectionReportsSrvClient.SaveZoomAlertSummaryCompleted += _InspectionReportsSrvClient_SaveZoomAlertSummaryCompleted;
            // Save and Clear stay disabled until a non-empty list is assigned through
            // _DgvZoomAlertList.
            this.ucOperations.SetEnable(ButtonType.Save, false);
            this.ucOperations.SetEnable(ButtonType.Clear, false);
            SetGridColumns(this._AlertNumber, tcAlertDesc1);
            // Runs last because it reads _LstAlertDtls, assigned above.
            FillComboStatus();
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Assigning this property is what enables or disables Save and Clear. The getter uses
        /// "as", so it returns null when the grid's source is not a List of this type.
        /// </summary>
        public List<SC.InspectionReports.ZoomAlertDtlsSC> _DgvZoomAlertList
        {
            get
            {
                return dgvZoomAlert.ItemsSource as List<SC.InspectionReports.ZoomAlertDtlsSC>;
            }
            set
            {
                dgvZoomAlert.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        this.ucOperations.SetEnable(ButtonType.Save, true);
                        this.ucOperations.SetEnable(ButtonType.Clear, true);
                    }
                    else
                    {
                        this.ucOperations.SetEnable(ButtonType.Save, false);
                        this.ucOperations.SetEnable(ButtonType.Clear, false);

                    }
                }
                else
                {
                    this.ucOperations.SetEnable(ButtonType.Save, false);
                    this.ucOperations.SetEnable(ButtonType.Clear, false);
                }
            }
        }
        #endregion

        #region "Event Handlers"

        /// <summary>
        /// Clears the grid through the property, so Save and Clear are disabled again as well.
        /// </summary>
        private bool ClearData()
        {
            _DgvZoomAlertList = null;
            return true;
        }

        private bool ExportExcel()
        {
            tvZoomAlert.ExportToExcel(true);
            return true;
        }
        #endregion

        private bool ValidateData()
        {
            return true;
        }

        private bool SaveData()
        {

            if (this.dgvZoomAlert.ItemsSource == null)
            {
                MessageBox.Show("Data not available for Saving.");
                return false;
            }

            // Only these four NDPID values take the upload route; every other value saves straight
            // through the service.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteToFile("http://reports.example", "Inspection Reports", "Web");


                // Reset before a new name is generated, so a failure while building the data
                // leaves no stale name behind.
                this._UploadFileName = string.Empty;

                GetZoomAlertData();
                this._UploadFileName = Upload();

                ucUpload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                this.ucUpload.Visibility = Visibility.Visible;

                // The text and file name go to the upload control; the service call waits for
                // UploadControl_FileUploadCompleted.
                this.ucUpload.AddItem(this._ZoomAlertData, this._UploadFileName, true);
            }
            else
            {
                _InspectionReportsSrvClient.SaveZoomAlertSummaryAsync(GetZoomAlertData(), Company.CurrentFirmNumber);
            }
            return true;
        }

        /// <summary>
        /// Appends one line per call to a daily log file, for example Logs\Inspection Reports
        /// followed by ddMMyyyy and .txt under the application folder. The Logs folder must already
        /// exist, or File.Open throws.
        /// </summary>
        private void WriteToFile(string fileName, string filePath, string AppVers)
        {
            // Line layout is name : date : date : AppVers. The first stamp comes from
            // DateTime.Today, so its time part is always 00:00, while the second stamp carries the
            // current hour and minute.
            string dataToWrite = fileName + " : " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy HH:mm") + " : " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("dd/MM/yyyy HH:mm") + " : " + AppVers;

            // Append mode with FileShare.ReadWrite lets other writers keep the same daily file
            // open.
            using (StreamWriter streamWriter =
                new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Logs\" + filePath + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                streamWriter.WriteLine(dataToWrite);
                streamWriter.Close();
            }
        }


        /// <summary>
        /// Generates only the file name and uploads nothing: ZoomAlertDetails_ followed by a
        /// yyyyMMddHHmmss stamp, an underscore, a new GUID and .txt, so two saves in the same
        /// second still get different names.
        /// </summary>
        private string Upload()
        {
            _FileName = string.Format("ZoomAlertDetails_{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".txt");

            return _FileName;
        }

        private byte[] GetZoomAlertData()
        {
            this.tvZoomAlert.GetSelectedRows<SC.InspectionReports.ZoomAlertDtlsSC>();
            // Rows whose CSTATUS is null or empty are skipped. A row with transaction 17, status C
            // and remarks ok under alert 3 becomes "3|+|17|+|client id|+|first 10 chars of
            // DALERTDATE|+|C|+|ok". DALERTDATE must have at least 10 characters, or Substring
            // throws.
            _ZoomAlertData = string.Join(Environment.NewLine, _DgvZoomAlertList.Where(alert => !string.IsNullOrEmpty(alert.CSTATUS)).Select(
                 item => string.Format("{0}|+|{1}|+|{2}|+|{3}|+|{4}|+|{5}", this._AlertNumber, item.NALERTTRANNO, item.CCLIENTBOID, item.DALERTDATE.Substring(0, 10), item.CSTATUS, item.CREMARKS)));
            return Decompressor.Serialize(_ZoomAlertData);
        }

        /// <summary>
        /// Only ever sets columns to visible and never hides one, so any column not named for an
        /// alert number keeps the visibility it was given in the window's markup.
        /// </summary>
        private void SetGridColumns(int tnAlertNumber, string tcAlertDesc)
        {
            this.Title = tcAlertDesc;
            this.lgGrid.Header = tcAlertDesc + " -- ";
            this.dgvZoomAlert.Visibility = Visibility.Visible;

            if (tnAlertNumber == 1)
            {
                this.colAlert1Value.Visible = true;
                this.colInfo1.Visible = true;
                this.colInfo2.Visible = true;
                this.colInfo3.Visible = true;
                this.colDetail2.Visible = true;
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
            }
            else if (tnAlertNumber == 2 || tnAlertNumber == 14)
            {
                this.colAlert2Value.Visible = true;
                this.colInfo1.Visible = true;
                this.colInfo2.Visible = true;
                this.colInfo3.Visible = true;
                this.colDetail2.Visible = true;
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
            }
            else if (tnAlertNumber == 3 || tnAlertNumber == 15)
            {
                this.colAlert3Value.Visible = true;
                this.colInfo1.Visible = true;
                this.colInfo2.Visible = true;
                this.colInfo3.Visible = true;
                this.colDetail2.Visible = true;
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
            }
            else if (tnAlertNumber == 4)
            {
                this.colAlert4Value.Visible = true;
                this.colInfo1.Visible = true;
                this.colInfo2.Visible = true;
                this.colInfo3.Visible = true;
                this.colDetail2.Visible = true;
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
            }
            else if (tnAlertNumber == 5 || tnAlertNumber == 13)
            {
                this.colAlert5Value.Visible = true;
                this.colInfo1.Visible = true;
                this.colInfo2.Visible = true;
                this.colInfo3.Visible = true;
                this.colDetail2.Visible = true;
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
            }
            else if (tnAlertNumber == 6)
            {
                this.colAlert2Value.Visible = true;
            }
            else if (tnAlertNumber == 7 || tnAlertNumber == 8 || tnAlertNumber == 10 || tnAlertNumber == 11 || tnAlertNumber == 19 || tnAlertNumber == 20)
            {
                this.colDetail1.Visible = true;
                this.colDetail3.Visible = true;
                this.colDetail2.Visible = true;
                this.colAlert3Value.Visible = true;
                this.colAlert2Value.Visible = true;
                this.colExtra1.Visible = true;
                this.colExtra2.Visible = true;
                this.colExtra3.Visible = true;
                this.colExtra4.Visible = true;
                this.colExtra5.Visible = true;
            }
            else
            {
                this.colAlert3Value.Visible = true;
            }
        }

        public void FillComboStatus()
        {
            SC.ComboBoxSource loobjComboStatus = new SC.ComboBoxSource();
            foreach (SC.InspectionReports.AlertDtlsSC loobjAlertAppl in _LstAlertDtls)
            {
                // Adds one entry per alert detail, with the numeric status stored as a string
                // value, so duplicate details give duplicate entries.
                loobjComboStatus.Add(new SC.ComboBoxData { DisplayMember = loobjAlertAppl.CALERTSTATUSDESC, CValueMember = Convert.ToString(loobjAlertAppl.NALERTSTATUS) });
            }
            // The CSTATUSDESC column's editor must be a ComboBoxEditSettings, or this cast throws.
            var editor = ((ComboBoxEditSettings)dgvZoomAlert.Columns["CSTATUSDESC"].EditSettings);
            editor.ItemsSource = loobjComboStatus;
        }


        private void _InspectionReportsSrvClient_SaveZoomAlertSummaryCompleted(object sender, SaveZoomAlertSummaryCompletedEventArgs e)
        {
            // Shows the whole error text rather than only its message.
            if (e.Error != null)
            {
                var result = MessageBox.Show(e.Error.ToString());
            }
            else
            {
                MessageBox.Show(e.Result.ToString());
            }
        }


        public string GetTitle()
        {
            return "Zoom Alert Summary";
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
        /// Runs after the upload control finishes and sends the serialized file name, not the row
        /// data, to the same save call as the direct path, then hides the upload control again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _InspectionReportsSrvClient.SaveZoomAlertSummaryAsync(Decompressor.Serialize(_UploadFileName), Company.CurrentFirmNumber);
            this.ucUpload.Visibility = Visibility.Collapsed;
        }
    }
}
