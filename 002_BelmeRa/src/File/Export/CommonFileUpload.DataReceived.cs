/*
 * Takes search criteria for exported common file uploads, marks the control as loading and starts
 * an asynchronous service query for the matching records.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.LayoutControl;
using Ionic.Zip;
using BelmeRa.FileRef;
using BelmeRa.Model.Export;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows;
using System.Windows.Markup;

namespace BelmeRa.File.Export
{
    /// <summary>
    /// CommonFileUpload.xaml 的交互逻辑
    /// </summary>
    public partial class CommonFileUpload : BaseControl, IComponentConnector
    {
        private void CommonFileUpload_DataReceived(CommonFileUploadSC commonFileUploadSC)
        {
            base.IsLoading = true;
            // The call returns without waiting for results, so IsLoading is still true when this
            // method ends.
            _fileSrvClient.GetExportCommonFileUploadRecordsAsync(commonFileUploadSC, null);
        }
    }
}
