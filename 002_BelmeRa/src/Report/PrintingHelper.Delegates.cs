/*
 * Declares two delegate types on the partial PrintingHelper class, both with an object sender and
 * a StatusArgs payload.
 */
namespace BelmeRa.Report {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using DevExpress.Xpf.Ribbon;
    using DevExpress.XtraReports.UI;
    using Ionic.Zip;
    using BelmeRa.Model.Reports;
    using Newtonsoft.Json;

    public partial class PrintingHelper
    {
        /// <summary>
        /// Signature for handlers notified when a print file is opened.
        /// </summary>
        public delegate void OpenPrintFileHandler(object sender, StatusArgs e);

        /// <summary>
        /// Same signature, used for progress notifications during writing.
        /// </summary>
        public delegate void WritingProgressHandler(object sender, StatusArgs e);
    }
}
