/*
 * User control showing a print preview of a small sample grid styled by the application's shared
 * Excel settings. The constructor fetches the settings object from application resources and
 * passes it to MySettings.InitializeExcelSettings to be filled. Initialize must then run to create
 * the preview host, bind the settings and subscribe to their changes. From then on any settings
 * change, or the Apply button, rebuilds the preview through SetExcelPreview. Apply also raises
 * ApplyExcelSettings with the same settings object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using System.Windows.Documents;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Bars;

namespace AppControls
{
    public partial class MyExcelStyleSettings : UserControl
    {
        ExcelSettings CurrExcelSettings;
        DocumentPreview CurrDocument;
        public MyExcelStyleSettings()
        {
            InitializeComponent();
            // Application resources are not available in the designer, so setup stops here.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            // The as cast yields null if the resource is missing or of another type.
            CurrExcelSettings = Application.Current.Resources["CurrExcelSettings"] as ExcelSettings;
            if (MySettings.InitializeExcelSettings != null)
                MySettings.InitializeExcelSettings(new ExcelSettingArgs(CurrExcelSettings));
        }
        public event EventHandler<ExcelSettingArgs> ApplyExcelSettings;
        public static readonly DependencyProperty ExportServiceUriProperty = DependencyProperty.Register("ExportServiceUri", typeof(String), typeof(MyExcelStyleSettings), new PropertyMetadata(string.Empty));

        public string ExportServiceUri
        {
            get { return (string)GetValue(ExportServiceUriProperty); }
            set { SetValue(ExportServiceUriProperty, value); }
        }
        List<Data> CurrCouriers = new List<Data>();

        public void Initialize()
        {
            // This null check makes repeated calls harmless: no second preview, duplicate sample
            // rows or extra change handler.
            if (CurrDocument == null)
            {
                CurrDocument = new DevExpress.Xpf.Printing.DocumentPreview();
                DocumentItem.Children.Add(CurrDocument);
                this.DataContext = CurrExcelSettings;
                CurrCouriers.Add(new Data() { Data1 = "CR", Data2 = "CR Services" });
                CurrCouriers.Add(new Data() { Data1 = "VI", Data2 = "VELTRO Services" });
                CurrCouriers.Add(new Data() { Data1 = "BS", Data2 = "BLUE Services" });
                // Every property change on the settings rebuilds the whole preview.
                CurrExcelSettings.PropertyChanged += (src, e) =>
                {
                    SetExcelPreview();
                };
            }
        }

        
        public void SetExcelPreview()
        {
            // Any failure while building the preview is shown to the user through
            // MyMessageHelper.ShowError and not rethrown.
            try
            {
                tbvwExcel.PrintCellStyle = Application.Current.Resources["customPrintCellStyle"] as Style;
                // Clearing first makes reassigning the same style instance register as a change.
                tbvwExcel.PrintColumnHeaderStyle = null;
                tbvwExcel.PrintColumnHeaderStyle = Application.Current.Resources["GridHeaderStyle"] as Style;
                dgExcel.ItemsSource = CurrCouriers;

                // A new link and model are built on each call so the preview reflects the current
                // styles.
                PrintableControlLink link1 = new PrintableControlLink(tbvwExcel);
                link1.ReportHeaderData = "Company Name :  Your Company Name\nFinancial Year : 2012-2013\nReport on : Courier Master";
                link1.ReportHeaderTemplate = Application.Current.Resources["ReportHeaderData"] as System.Windows.DataTemplate;

                LinkPreviewModel model = new LinkPreviewModel(link1);

                CurrDocument.Model = model;
                link1.CreateDocument(true);
                // The bar collection is checked first because the toolbar is looked up by name.
                if (CurrDocument.BarManager.Bars.Count > 0)
                {
                    CurrDocument.BarManager.Bars["DocumentPreviewToolBar"].ShowDragWidget = false;
                }
            }
            catch (Exception ex)
            { MyMessageHelper.ShowError(ex); }
        }
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilding first keeps the preview in step with the settings that handlers receive.
            SetExcelPreview();
            if (ApplyExcelSettings != null)
                ApplyExcelSettings(this, new ExcelSettingArgs(CurrExcelSettings));            
        }
    }

    /// <summary>
    /// Code and display-name pair used as rows of the sample grid.
    /// </summary>
    public class Data
    {
        public string Data1 { get; set; }
        public string Data2 { get; set; }
    }
}
