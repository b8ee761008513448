/*
 * Lets the user pick report colors, previews them on a demo report and sends them to the helpers
 * service as a report template. GetDefaultSettings must run first: it creates objReportSetting,
 * loads the stored colors from Data.ReportSettings into the color editors, copies them back and
 * shows the preview. ShowDemoReport and the save path both go through GenerateReportStyles, which
 * rereads every editor into objReportSetting and wraps it in a MyStyleSetting for MyStyleSheet and
 * DemoReport. Saving runs add_Click, then a confirmation box, then _MsgBox_Closed and
 * SaveReportImages, ending in the asynchronous completion handler. Dispose detaches handlers and
 * drops every reference, so the control is unusable afterwards.
 */
#pragma warning disable 01591

namespace BelmeRa.DataControls
{
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Controls;
    using System.IO;
    using System.Drawing.Imaging;
    using DevExpress.Xpf.Printing;
    using DevExpress.Xpf.Utils;
    using DevExpress.Xpf.Editors;
    using BelmeRa.Model.Helpers;
    using BelmeRa.Report.Rpt.MainReports;
    using BLL;
    using BelmeRa.Report;
    using System;
    using BelmeRa.HelpersRef;
    using AppControls;
    using Data = BelmeRa.Data;
    using System.Drawing;

    public partial class ReportSettings : UserControl
    {
        /// <summary>
        /// Holds the editor colors as strings; created only by GetDefaultSettings and required by
        /// UpdateObjectWithSettings, which throws NullReferenceException while it is null.
        /// </summary>
        ReportSettingSC objReportSetting;
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// In this class the model is only cleared by Dispose.
        /// </summary>
        DevExpress.Xpf.Printing.ReportServicePreviewModel model = new DevExpress.Xpf.Printing.ReportServicePreviewModel { ReportName = "Cache" };
        /// <summary>
        /// Rebuilt by GenerateReportStyles and handed to both MyStyleSheet.Initialize and each
        /// DemoReport.
        /// </summary>
        MyStyleSetting objMyStyleSetting;
        XtraReportPreviewModel reportPreviewModel;
        /// <summary>
        /// Replaced with a new GUID string on each save click and sent to the service as the
        /// template id.
        /// </summary>
        string ReportID = string.Empty;
        string id = string.Empty;
        public ReportSettings()
        {
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

        }

        void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the preview from the current editor colors before showing the note.
            ShowDemoReport();
            MyMessageBox myMessageBox = MyMessageHelper.ShowMessage("Note: The demo is generated according to the dummy data used for testing under “Print Reports” tab, Footer Text and Graph items.", null);
        }
        /// <summary>
        /// save reportSetting function
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void add_Click(object sender, RoutedEventArgs e)
        {
            // A new identifier is made for every save attempt, even if the user then declines.
            ReportID = Guid.NewGuid().ToString();
            // _MsgBox_Closed reads the dialog result once the confirmation closes, so the save
            // only starts after the user answers.
            MyMessageHelper.Closed += _MsgBox_Closed;
            MyMessageBox myMessageBox = MyMessageHelper.ShowConfirmation("Saving Report Settings ?");
            
            
        }

        #region "Save Settings"
       
        /// <summary>
        /// Copies all nineteen editor colors into objReportSetting. WPF Color.ToString yields
        /// "#AARRGGBB", so opaque red is stored as "#FFFF0000".
        /// </summary>
        private void UpdateObjectWithSettings()
        {
            objReportSetting.PageTitleFC = ColorEditPageTitleFC.Color.ToString();
            objReportSetting.PageHeaderLableBC = ColorEdit10FC.Color.ToString();
            objReportSetting.PageHeaderLableFC = ColorEdit10FC_Copy.Color.ToString();
            objReportSetting.PageHeaderDataBC = ceditFiscalYearFC.Color.ToString();
            objReportSetting.PageHeaderDataFC = ceditDateFC.Color.ToString();
            objReportSetting.GroupHeaderDataBC = ceditQuantityTotalBC.Color.ToString();
            objReportSetting.GroupHeaderDataFC = ceditquantityTotalFC.Color.ToString();
            objReportSetting.GroupHeaderLableBC = ceditGroupHeaderLableBC.Color.ToString();
            objReportSetting.GroupHeaderLableFC = ceditGroupHeaderLableFC.Color.ToString();
            objReportSetting.TableHeaderFooterBC = ceditTableHeaderFooterBC.Color.ToString();
            objReportSetting.TableHeaderFooterFC = ceditTableHeaderFooterFC.Color.ToString();
            objReportSetting.TableHeader2BC = ceditTableHeader2BC.Color.ToString();
            objReportSetting.TableHeader2FC = ceditTableHeader2FC.Color.ToString();
            objReportSetting.TableRowEvenBC = ceditTableRowEvenBC.Color.ToString();
            objReportSetting.TableRowEvenFC = ceditTableRowEvenFC.Color.ToString();
            objReportSetting.TableRowOddBC = ceditTableRowOddBC.Color.ToString();
            objReportSetting.TableRowOddFC = ceditTableRowOddFC.Color.ToString();
            objReportSetting.ReportFooterBC = ceditFooterTextBC.Color.ToString();
            objReportSetting.ReportFooterFC = ceditFooterTextFC.Color.ToString();
        }

        /// <summary>
        /// get default settings
        /// </summary>
        public void GetDefaultSettings()
        {
            // A fresh object each call, so unsaved edits held in the old object are discarded; the
            // ID stays unset when the stored list is empty.
            objReportSetting = new BelmeRa.Model.Helpers.ReportSettingSC();
            if (Data.ReportSettings != null)
            {
                if (Data.ReportSettings.Count > 0)
                {
                    // Editors are filled from the store first, then copied back, so the object
                    // holds the stored colors in the editors' string form.
                    SetColorPallete();
                    UpdateObjectWithSettings();
                    // The object carries the first stored entry's ID.
                    objReportSetting.ID = Data.ReportSettings[0].ID;
                }
                // The preview is built whenever the list exists, even when it is empty; the
                // editors then keep whatever colors they already hold.
                ShowDemoReport();
            } 
        }

        /// <summary>
        /// Each color pair comes from a fixed list index between 0 and 9, so Data.ReportSettings
        /// must hold at least ten entries; for example the page title uses entry 4 and odd table
        /// rows entry 9.
        /// </summary>
        private void SetColorPallete()
        {            
            ColorEditPageTitleFC.Color = CreateColorFromHex(Data.ReportSettings[4].PageTitleFC);
            ColorEdit10FC.Color = CreateColorFromHex(Data.ReportSettings[3].PageHeaderLableBC);
            ColorEdit10FC_Copy.Color = CreateColorFromHex(Data.ReportSettings[3].PageHeaderLableFC);
            ceditFiscalYearFC.Color = CreateColorFromHex(Data.ReportSettings[2].PageHeaderDataBC);
            ceditDateFC.Color = CreateColorFromHex(Data.ReportSettings[2].PageHeaderDataFC);
            ceditQuantityTotalBC.Color = CreateColorFromHex(Data.ReportSettings[0].GroupHeaderDataBC);
            ceditquantityTotalFC.Color = CreateColorFromHex(Data.ReportSettings[0].GroupHeaderDataFC);
            ceditGroupHeaderLableBC.Color = CreateColorFromHex(Data.ReportSettings[1].GroupHeaderLableBC);
            ceditGroupHeaderLableFC.Color = CreateColorFromHex(Data.ReportSettings[1].GroupHeaderLableFC);
            ceditTableHeaderFooterBC.Color = CreateColorFromHex(Data.ReportSettings[7].TableHeaderFooterBC);
            ceditTableHeaderFooterFC.Color = CreateColorFromHex(Data.ReportSettings[7].TableHeaderFooterFC);
            ceditTableRowEvenBC.Color = CreateColorFromHex(Data.ReportSettings[8].TableRowEvenBC);
            ceditTableRowEvenFC.Color = CreateColorFromHex(Data.ReportSettings[8].TableRowEvenFC);
            ceditTableRowOddBC.Color = CreateColorFromHex(Data.ReportSettings[9].TableRowOddBC);
            ceditTableRowOddFC.Color = CreateColorFromHex(Data.ReportSettings[9].TableRowOddFC);
            ceditFooterTextBC.Color = CreateColorFromHex(Data.ReportSettings[5].ReportFooterBC);
            ceditFooterTextFC.Color = CreateColorFromHex(Data.ReportSettings[5].ReportFooterFC);
            ceditTableHeader2BC.Color = CreateColorFromHex(Data.ReportSettings[6].TableHeader2BC);
            ceditTableHeader2FC.Color = CreateColorFromHex(Data.ReportSettings[6].TableHeader2FC);
        }

        /// <summary>
        /// Keeps only the low 24 bits and forces full opacity, so "#80FF0000" becomes opaque red. A
        /// null or blank string gives opaque white, and non-hex text makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private System.Windows.Media.Color CreateColorFromHex(string pString)
        {
            if (!string.IsNullOrWhiteSpace(pString))
            {
                // With base 16, Convert.ToInt32 reads eight digits as two's complement: "FFFF0000"
                // gives -65536, whose masked bits still give red 255, green 0, blue 0.
                int code = Convert.ToInt32(pString.Replace("#", ""), 16);
                byte red = (byte)((code & 0xFF0000) >> 16);
                byte green = (byte)((code & 0x00FF00) >> 8);
                byte blue = (byte)(code & 0x0000FF);
                return System.Windows.Media.Color.FromArgb(0xFF, red, green, blue);
            }
            return System.Windows.Media.Color.FromArgb(255, 255, 255, 255);
        }

        #endregion
        public void ShowDemoReport()
        {
            // A new preview control is made on each call and replaces the previous one.
            DocumentPreview document = new DocumentPreview();
            if (Data.ReportSettings != null)
            {
                if (Data.ReportSettings.Count >= 0)
                {
                    // Must precede Initialize, because it refreshes objMyStyleSetting from the
                    // editors; otherwise the style sheet would use stale colors.
                    GenerateReportStyles();
                    MyStyleSheet.Initialize(objMyStyleSetting);
                    DemoReport report = new DemoReport(objMyStyleSetting);
                    DevExpress.XtraReports.IReport iReportSetting = report;
                    XtraReportPreviewModel _XtraReportPreviewModel = new XtraReportPreviewModel();
                    _XtraReportPreviewModel.Report = iReportSetting;
                    document.Model = _XtraReportPreviewModel;
                    // Builds the report pages so the preview has content to show.
                    report.CreateDocument();
                    // Clearing first keeps a single preview in the group.
                    layoutGroup2.Children.Clear();
                    layoutGroup2.Children.Add(document);
                }
            }
        }
    
    /// <summary>
    /// Public cleanup method for the control. Abort closes the WCF client channel at once without
    /// waiting for pending calls, and every editor is cleared and then set to null.
    /// </summary>
    public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.SaveReportTemplateCompleted -= _HelpersSrvClient_SaveReportTemplateCompleted;
                _HelpersSrvClient = null;
            }
            if (model != null)
            {
                model.Clear();
                model = null;
            }
            buttonPopupAdd.Click-= add_Click;
            buttonPopupAdd = null;
            document = null;
            ceditQuantityTotalBC.Clear();
            ceditquantityTotalFC.Clear();
            ceditGroupHeaderLableBC.Clear();
            ceditGroupHeaderLableFC.Clear();
            ColorEdit10FC.Clear();
            ColorEdit10FC_Copy.Clear();
            ceditFiscalYearFC.Clear();
            ceditDateFC.Clear();
            ColorEditPageTitleFC.Clear();
            ceditFooterTextBC.Clear();
            ceditFooterTextFC.Clear();
            ceditTableHeaderFooterBC.Clear();
            ceditTableHeaderFooterFC.Clear();
            ceditTableHeader2BC.Clear();
            ceditTableHeader2FC.Clear();
            ceditTableRowEvenBC.Clear();
            ceditTableRowEvenFC.Clear();
            ceditTableRowOddBC.Clear();
            ceditTableRowOddFC.Clear();  
            ceditTableRowOddFC = null;
            ceditQuantityTotalBC = ceditquantityTotalFC = ceditGroupHeaderLableBC = ceditGroupHeaderLableFC = ceditFiscalYearFC = ceditDateFC = ColorEdit10FC = ColorEdit10FC_Copy = ColorEditPageTitleFC = ceditFooterTextBC = ceditFooterTextFC = ceditTableHeaderFooterBC = ceditTableHeaderFooterFC = ceditTableHeader2BC = ceditTableHeader2FC = ceditTableRowEvenBC = ceditTableRowEvenFC = ceditTableRowOddBC = null;
            buttonEditInfo = buttonEditAdd = null;
            ReportID = null;
            layoutItemInfo = layoutItemAdd = null;
            layoutGroup1 = layoutGroup2 = null;
            objReportSetting = null;
            this.DataContext = null;
            this.Content = null;
        }

        /// <summary>
        /// This method is used to get the bytes from streaming.
        /// </summary>
        /// <param name="filePath">indicates the path of the file.</param>
        /// <returns>bytes.</returns>
        byte[] GetBytes(string filePath)
        {
            // Returns null when the file is missing, and SaveReportImages then sends null image
            // bytes.
            if (System.IO.File.Exists(filePath))
            {
                System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader reader = new System.IO.BinaryReader(fileStream);
                // Reads the whole file in one call; the length is cast to int, which limits the
                // file to int.MaxValue bytes.
                byte[] temp = reader.ReadBytes((int)fileStream.Length);
                reader.Close();
                fileStream.Close();
                return temp;
            }
            return null;
        }
        /// <summary>
        /// Every call makes a new MyStyleSetting that points at the same objReportSetting instance.
        /// </summary>
        private void GenerateReportStyles()
        {
            UpdateObjectWithSettings();
            if (objReportSetting != null)
            {             
                objMyStyleSetting = new MyStyleSetting();
                objMyStyleSetting.mReportSetting = objReportSetting;
            }
        }
        /// <summary>
        /// to save report images
        /// </summary>
        void SaveReportImages()
        {
            DemoReport demoReport = new DemoReport(objMyStyleSetting);
            byte[] imageBytes = null;
            // Used both as the file name appended to the upload path and as the type argument sent
            // to the service.
            string fileType = "Company_Images";
            // Plain concatenation, so the path is only inside the upload folder when
            // AppUploadLocation ends with a separator.
            string imagePath = BLLPathHelper.AppUploadLocation + fileType;
            
            GenerateReportStyles();
            MyStyleSheet.Initialize(objMyStyleSetting);
            DemoReport rep = new DemoReport(objMyStyleSetting);
            // The export is written as a JPEG to imagePath and then read straight back as bytes.
            rep.ExportOptions.Image.Format = ImageFormat.Jpeg;
            rep.ExportToImage(imagePath);
            imageBytes = GetBytes(imagePath);
            // Joins 19 colors with commas in the order page title, page header label and data,
            // group header label then data, table header/footer, table header 2, even rows, odd
            // rows and report footer. The group label and data order here differs from
            // UpdateObjectWithSettings.
            objReportSetting.Detailstring = objReportSetting.PageTitleFC + "," + objReportSetting.PageHeaderLableBC + "," + objReportSetting.PageHeaderLableFC + "," + objReportSetting.PageHeaderDataBC + "," + objReportSetting.PageHeaderDataFC + "," + objReportSetting.GroupHeaderLableBC + "," + objReportSetting.GroupHeaderLableFC + "," + objReportSetting.GroupHeaderDataBC + "," + objReportSetting.GroupHeaderDataFC + "," + objReportSetting.TableHeaderFooterBC + "," + objReportSetting.TableHeaderFooterFC + "," + objReportSetting.TableHeader2BC + "," + objReportSetting.TableHeader2FC + "," + objReportSetting.TableRowEvenBC +","+ objReportSetting.TableRowEvenFC + "," + objReportSetting.TableRowOddBC + "," + objReportSetting.TableRowOddFC + "," + objReportSetting.ReportFooterBC + "," + objReportSetting.ReportFooterFC;
            _HelpersSrvClient.SaveReportTemplateAsync(imageBytes, objReportSetting, ReportID, "", fileType, null);
            // Attached once per save; the handler removes itself when the call completes.
            _HelpersSrvClient.SaveReportTemplateCompleted += _HelpersSrvClient_SaveReportTemplateCompleted;
        }
        #region "Event Handlers"
        void _HelpersSrvClient_SaveReportTemplateCompleted(object sender, SaveReportTemplateCompletedEventArgs e)
        {
            // Detaching first ensures that handlers attached on later saves do not stack.
            _HelpersSrvClient.SaveReportTemplateCompleted -= _HelpersSrvClient_SaveReportTemplateCompleted;
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                MyMessageHelper.ShowMessage("Report settings saved successfully.", null);
            }
        }
        #endregion

        private void _MsgBox_Closed(object src, EventArgs res)
        {
            // Only a true result starts the save. Nullable.Value throws InvalidOperationException
            // if the dialog has no result.
            if (MyMessageHelper.DialogResult.Value)
            {
                SaveReportImages();
            }
        }
    }
}
