/*
 * Holds a start and an end page number as two plain integer properties with no checks, so negative
 * values or an end before the start are kept as set.
 */
using DevExpress.Xpf.DocumentViewer;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace BelmeRa.Report.Helper
{
	public class PageRange
	{
		public int StartPage
		{
			get
			{
				return this.startPage;
			}
			set
			{
				this.startPage = value;
			}
		}

		public int EndPage
		{
			get
			{
				return this.endPage;
			}
			set
			{
				this.endPage = value;
			}
		}

		private int startPage;

		private int endPage;
	}
}
