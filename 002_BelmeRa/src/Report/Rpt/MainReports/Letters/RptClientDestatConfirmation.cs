/*
 * Defines a DevExpress XtraReport subclass whose fields are the tables, rows, cells, labels,
 * lines, picture boxes, page-info controls, bands, control styles and parameters of a printed
 * layout. Construction only runs InitializeComponent. Beside the layout the class keeps a list of
 * RptClientDematLettersSC records, another XtraReport reference, a report name, the current UserSC
 * and a first-load flag. Within this file the current user is the only one of these reached
 * through a member, the private CurrUserObj property, and the rest are declared without being read
 * or written.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using AppControls;
using System.Windows.Forms;
namespace BelmeRa.Report.Rpt.MainReports.Letters {
	/// <summary>
	/// Summary description for RptClientDestatConfirmation.
	/// </summary>
	public partial class RptClientDestatConfirmation : XtraReport {
		/// <summary>
		/// InitializeComponent is the sole step, so any setup added here belongs after it to see
		/// whatever that call builds.
		/// </summary>
		public RptClientDestatConfirmation() {
			//
			// Required for designer support
			//
			InitializeComponent();
		}
		#region Private Fields
		/// <summary>
		/// Starts as null rather than an empty list, so code that iterates or counts it has to
		/// check for null first.
		/// </summary>
		private List<RptClientDematLettersSC> letterList;

		/// <summary>
		/// A separate XtraReport reference, distinct from this instance; it starts null.
		/// </summary>
		private XtraReport reportObj;

		/// <summary>
		/// Starts null rather than an empty string, so string operations on it need a null check.
		/// </summary>
		private string reportName;

		/// <summary>
		/// Backing field for CurrUserObj, so reads and writes through that property reach this same
		/// value.
		/// </summary>
		private UserSC currUser;

		private IContainer components;
		/// <summary>
		/// Table, row and cell fields follow the XtraReports nesting, where an XRTable holds
		/// XRTableRow objects and each row holds XRTableCell objects.
		/// </summary>
		private XRTable table1;
		private XRTableRow tableRow1;
		private XRTableCell tableCell1;
		private XRTableCell tableCell2;
		private XRTableCell tableCell3;
		private XRTableCell tableCell4;
		private XRTableCell tableCell5;
		private XRTableCell tableCell6;
		private XRTableCell tableCell7;
		/// <summary>
		/// GroupHeaderBand fields print above groups of the report's data rather than once per row.
		/// </summary>
		private GroupHeaderBand groupHeaderBand1;
		private XRTable table2;
		private XRTableRow tableRow2;
		private XRTableCell tableCell8;
		private XRTableCell tableCell9;
		private XRTableCell tableCell10;
		private XRTableCell tableCell11;
		private XRTableCell tableCell12;
		private XRTableCell tableCell13;
		private XRTableCell tableCell14;
		/// <summary>
		/// Parameter fields, 25 in all, are XtraReports parameters whose values can be supplied
		/// before the document is created and then referenced from bindings or expressions.
		/// </summary>
		private Parameter parameter1;
		private GroupHeaderBand groupHeaderBand2;
		private XRTable table3;
		private XRTableRow tableRow3;
		private XRTableCell tableCell15;
		private XRTableRow tableRow4;
		private XRTableCell tableCell16;
		private XRTableRow tableRow5;
		private XRTableCell tableCell17;
		private XRTableRow tableRow6;
		private XRTableCell tableCell18;
		private XRTableRow tableRow7;
		private XRTableCell tableCell19;
		/// <summary>
		/// XRControlStyle fields, 11 in all, are named styles that several controls can share.
		/// </summary>
		private XRControlStyle controlStyle1;
		private XRControlStyle controlStyle2;
		private Parameter parameter2;
		private BottomMarginBand bottomMarginBand1;
		private XRControlStyle controlStyle3;
		private Parameter parameter3;
		private XRControlStyle controlStyle4;
		private XRLabel label1;
		private Parameter parameter4;
		private XRTableRow tableRow8;
		private XRTableCell tableCell20;
		private XRLabel label2;
		private Parameter parameter5;
		/// <summary>
		/// The detail band prints once for each row of the report's data source.
		/// </summary>
		private DetailBand detail;
		private GroupHeaderBand groupHeaderBand3;
		private XRLabel label3;
		private XRLabel label4;
		private XRLabel label5;
		private XRLabel label6;
		private XRLabel label7;
		private GroupHeaderBand groupHeaderBand4;
		private XRTable table4;
		private XRTableRow tableRow9;
		private XRTableCell tableCell21;
		private XRTableCell tableCell22;
		private XRTableRow tableRow10;
		private XRTableCell tableCell23;
		private Parameter parameter6;
		private XRLabel label8;
		private Parameter parameter7;
		private GroupHeaderBand groupHeaderBand5;
		private XRLine line1;
		private XRTable table5;
		private XRTableRow tableRow11;
		private XRTableRow tableRow12;
		private XRTableCell tableCell24;
		private XRLabel label9;
		private Parameter parameter8;
		private GroupHeaderBand groupHeaderBand6;
		private GroupFooterBand groupFooterBand1;
		private XRLine line2;
		private Parameter parameter9;
		private XRLabel label10;
		private XRPictureBox pictureBox1;
		private Parameter parameter10;
		private Parameter parameter11;
		private XRControlStyle controlStyle5;
		private Parameter parameter12;
		/// <summary>
		/// XRPageInfo controls print page-related values such as page numbers or dates, depending
		/// on how each one is set up.
		/// </summary>
		private XRPageInfo pageInfo1;
		private XRControlStyle controlStyle6;
		private Parameter parameter13;
		private XRPageInfo pageInfo2;
		private XRPageInfo pageInfo3;
		private Parameter parameter14;
		/// <summary>
		/// A page footer band repeats at the bottom of every printed page.
		/// </summary>
		private PageFooterBand pageFooterBand1;
		private XRControlStyle controlStyle7;
		private XRControlStyle controlStyle8;
		private XRLine line3;
		private Parameter parameter15;
		private Parameter parameter16;
		private Parameter parameter17;
		private Parameter parameter18;
		private Parameter parameter19;
		private XRControlStyle controlStyle9;
		private XRControlStyle controlStyle10;
		private XRControlStyle controlStyle11;
		private TopMarginBand topMarginBand1;
		private Parameter parameter20;
		private Parameter parameter21;
		private XRPictureBox pictureBox2;
		private Parameter parameter22;
		private Parameter parameter23;
		private XRTableCell tableCell25;
		private XRTableCell tableCell26;
		private XRTableRow tableRow13;
		private XRTableCell tableCell27;
		private XRTableRow tableRow14;
		private XRTableCell tableCell28;
		private XRLabel label11;
		private XRLabel label12;
		private XRTable table6;
		private XRTableRow tableRow15;
		private XRTableCell tableCell29;
		private XRTableCell tableCell30;
		private XRLabel label13;
		private XRTableCell tableCell31;
		private XRTableCell tableCell32;
		private XRPageInfo pageInfo4;
		private XRTableCell tableCell33;
		private XRTableCell tableCell34;
		private XRTableRow tableRow16;
		private XRTableCell tableCell35;
		private XRTable table7;
		private XRTableRow tableRow17;
		private XRTableCell tableCell36;
		private XRTableCell tableCell37;
		private XRTableRow tableRow18;
		private XRTableCell tableCell38;
		private XRTableCell tableCell39;
		private XRTableRow tableRow19;
		private XRTableCell tableCell40;
		private XRTableCell tableCell41;
		private XRTableRow tableRow20;
		private XRTableCell tableCell42;
		private XRTableCell tableCell43;
		private XRTableRow tableRow21;
		private XRTableCell tableCell44;
		private XRTableCell tableCell45;
		private Parameter parameter24;
		private Parameter parameter25;

		/// <summary>
		/// Initialised to true, so the first check on a fresh instance sees it set, and no code in
		/// this file clears it.
		/// </summary>
		private bool isFirstLoad = true;
		#endregion Private Fields

		#region Protected Methods
		 #region Private Methods




		#endregion Private Methods

		#region Form Overrides
		#endregion Form Overrides
		#endregion Protected Methods
		#region Public Properties
		#region Private Properties
		/// <summary>
		/// Plain pass-through to currUser with no checks, so null is stored as given, and being
		/// private it is reachable only inside this class.
		/// </summary>
		private UserSC CurrUserObj {
			get {
				return currUser;
			}
			set {
				currUser = value;
			}
		}
		#endregion Private Properties
		#endregion Public Properties
	}
}
