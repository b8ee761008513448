using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting.BarCode;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematConfirmation : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables
        /// <summary>
        /// These are the rows the letter is printed from. The field starts as null rather than as
        /// an empty list.
        /// </summary>
        private List<RptClientDematLettersSC> clDematConfirmRpt;
        private XtraReport _printToReport;
        private string tempImgPath;
        private UserSC currUserObj;
        /// <summary>
        /// This is the container the designer pattern uses for generated components. It is null
        /// unless InitializeComponent creates it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The fields from here through parameter25 are referenced by name from
        /// InitializeComponent. Renaming or removing one by hand without updating that method stops
        /// the class from compiling.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private Parameter parameter1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell19;
        private XRControlStyle xrControlStyle1;
        private XRLabel xrLabel1;
        private XRControlStyle xrControlStyle2;
        private Parameter parameter2;
        private BottomMarginBand bottomMarginBand1;
        private XRControlStyle xrControlStyle3;
        private Parameter parameter3;
        private XRControlStyle xrControlStyle4;
        private XRLabel xrLabel2;
        private Parameter parameter4;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell20;
        private XRLabel xrLabel3;
        private Parameter parameter5;
        private DetailBand Detail;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell23;
        private Parameter parameter6;
        private XRLabel xrLabel9;
        private Parameter parameter7;
        private GroupHeaderBand GroupHeader5;
        private XRLine xrLine1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow11;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel10;
        private Parameter parameter8;
        private GroupHeaderBand GroupHeader6;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine2;
        private Parameter parameter9;
        private XRLabel xrLabel11;
        private XRPictureBox xrPictureBox1;
        private Parameter parameter10;
        private Parameter parameter11;
        private XRControlStyle xrControlStyle5;
        private Parameter parameter12;
        private XRPageInfo xrPageInfo1;
        private XRControlStyle xrControlStyle6;
        private Parameter parameter13;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo3;
        private Parameter parameter14;
        private PageFooterBand PageFooter;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRLine xrLine3;
        private Parameter parameter15;
        private Parameter parameter16;
        private Parameter parameter17;
        private Parameter parameter18;
        private Parameter parameter19;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private TopMarginBand topMarginBand1;
        private Parameter parameter20;
        private Parameter parameter21;
        private XRPictureBox xrPictureBox2;
        private Parameter parameter22;
        private Parameter parameter23;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell28;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRTable xrTable6;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRLabel xrLabel14;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRPageInfo xrPageInfo4;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell35;
        private XRTable xrTable7;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private Parameter parameter24;
        private Parameter parameter25;
        /// <summary>
        /// Starts true for every new instance, so each report object begins in the first-page
        /// state; nothing here clears it, and any first-page check sees true until it is set to
        /// false.
        /// </summary>
        private bool isFirstPage = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Every designer-declared band, table, label, style and parameter field stays null until
        /// InitializeComponent assigns it. Any setup that touches those controls has to run after
        /// this call.
        /// </summary>
        public RptClientDematConfirmation()
        {
            //
            // Required for Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The property has no logic and passes straight through to currUserObj. It reads as null
        /// until something assigns it, so callers must not assume a signed-in user is present.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return currUserObj; }
            set { currUserObj = value; }
        }
        #endregion
    }
}
