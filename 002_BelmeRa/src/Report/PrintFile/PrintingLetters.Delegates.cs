/*
 * Declares two handler delegate types for PrintingLetters, one for opening a print file and one
 * for writing progress, each taking the sender and a PrintingLetters.StatusArgs.
 */
using BelmeRa.Model.Reports;
using BelmeRa.BLL;
using DevExpress.Xpf.DocumentViewer;
using Ionic.Zip;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace BelmeRa.Report.PrintFile
{
	public partial class PrintingLetters
	{
		public delegate void OpenPrintFileHandler(object sender, PrintingLetters.StatusArgs e);

		public delegate void WritingProgressHandler(object sender, PrintingLetters.StatusArgs e);
	}
}
