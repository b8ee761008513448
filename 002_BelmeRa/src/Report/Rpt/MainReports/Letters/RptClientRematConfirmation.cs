using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model.Authentication;
using System.Collections.Generic;
using BelmeRa.Model.Reports;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematConfirmation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Defaults to null rather than an empty list, so code that enumerates the holdings must
        /// run only after a list has been assigned.
        /// </summary>
        List<RptClientDematLettersSC> _detailList;
        XtraReport ReptxtBal;
        /// <summary>
        /// Also null until assigned; anything that prints or concatenates it before then gets null.
        /// </summary>
        string currdate;

        UserSC _currUserObj;

        System.ComponentModel.IContainer components;
        XRTable xrTable1;
        XRTableRow xrTableRow1;
        XRTableCell xrTableCell1;
        XRTableCell xrTableCell2;
        XRTableCell xrTableCell3;
        XRTableCell xrTableCell4;
        XRTableCell xrTableCell5;
        XRTableCell xrTableCell6;
        XRTableCell xrTableCell7;
        GroupHeaderBand GroupHeader1;
        XRTable xrTable2;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell8;
        XRTableCell xrTableCell9;
        XRTableCell xrTableCell10;
        XRTableCell xrTableCell11;
        XRTableCell xrTableCell12;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell14;
        Parameter parameter1;
        GroupHeaderBand GroupHeader2;
        XRTable xrTable3;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell15;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell16;
        XRTableRow xrTableRow5;
        XRTableCell xrTableCell17;
        XRTableRow xrTableRow6;
        XRTableCell xrTableCell18;
        XRTableRow xrTableRow7;
        XRTableCell xrTableCell19;
        XRControlStyle xrControlStyle1;
        XRControlStyle xrControlStyle2;
        Parameter parameter2;
        BottomMarginBand BottomMargin;
        XRControlStyle xrControlStyle3;
        Parameter parameter3;
        XRControlStyle xrControlStyle4;
        XRLabel xrLabel1;
        Parameter parameter4;
        XRTableRow xrTableRow8;
        XRTableCell xrTableCell20;
        XRLabel xrLabel2;
        Parameter parameter5;
        DetailBand Detail;
        GroupHeaderBand GroupHeader3;
        XRLabel xrLabel3;
        XRLabel xrLabel4;
        XRLabel xrLabel5;
        XRLabel xrLabel6;
        XRLabel xrLabel7;
        GroupHeaderBand GroupHeader4;
        XRTable xrTable4;
        XRTableRow xrTableRow9;
        XRTableCell xrTableCell21;
        XRTableCell xrTableCell22;
        XRTableRow xrTableRow10;
        XRTableCell xrTableCell23;
        Parameter parameter6;
        XRLabel xrLabel8;
        Parameter parameter7;
        GroupHeaderBand GroupHeader5;
        XRLine xrLine1;
        XRTable xrTable5;
        XRTableRow xrTableRow11;
        XRTableRow xrTableRow12;
        XRTableCell xrTableCell24;
        XRLabel xrLabel9;
        Parameter parameter8;
        GroupHeaderBand GroupHeader6;
        GroupFooterBand GroupFooter1;
        XRLine xrLine2;
        Parameter parameter9;
        XRLabel xrLabel10;
        XRPictureBox xrPictureBox1;
        Parameter parameter10;
        Parameter parameter11;
        XRControlStyle xrControlStyle5;
        Parameter parameter12;
        XRPageInfo xrPageInfo1;
        XRControlStyle xrControlStyle6;
        Parameter parameter13;
        XRPageInfo xrPageInfo2;
        XRPageInfo xrPageInfo3;
        Parameter parameter14;
        PageFooterBand PageFooter;
        XRControlStyle xrControlStyle7;
        XRControlStyle xrControlStyle8;
        XRLine xrLine3;
        Parameter parameter15;
        Parameter parameter16;
        Parameter parameter17;
        Parameter parameter18;
        Parameter parameter19;
        XRControlStyle xrControlStyle9;
        XRControlStyle xrControlStyle10;
        XRControlStyle xrControlStyle11;
        TopMarginBand TopMargin;
        Parameter parameter20;
        Parameter parameter21;
        XRPictureBox xrPictureBox2;
        Parameter parameter22;
        Parameter parameter23;
        XRTableCell xrTableCell25;
        XRTableCell xrTableCell26;
        XRTableRow xrTableRow13;
        XRTableCell xrTableCell27;
        XRTableRow xrTableRow14;
        XRTableCell xrTableCell28;
        XRLabel xrLabel11;
        XRLabel xrLabel12;
        XRTable xrTable6;
        XRTableRow xrTableRow15;
        XRTableCell xrTableCell29;
        XRTableCell xrTableCell30;
        XRLabel xrLabel13;
        XRTableCell xrTableCell31;
        XRTableCell xrTableCell32;
        XRPageInfo xrPageInfo4;
        XRTableCell xrTableCell33;
        XRTableCell xrTableCell34;
        XRTableRow xrTableRow16;
        XRTableCell xrTableCell35;
        XRTable xrTable7;
        XRTableRow xrTableRow17;
        XRTableCell xrTableCell36;
        XRTableCell xrTableCell37;
        XRTableRow xrTableRow18;
        XRTableCell xrTableCell38;
        XRTableCell xrTableCell39;
        XRTableRow xrTableRow19;
        XRTableCell xrTableCell40;
        XRTableCell xrTableCell41;
        XRTableRow xrTableRow20;
        XRTableCell xrTableCell42;
        XRTableCell xrTableCell43;
        XRTableRow xrTableRow21;
        XRTableCell xrTableCell44;
        XRTableCell xrTableCell45;
        Parameter parameter24;
        Parameter parameter25;
        /// <summary>
        /// Starts true for every new instance, so each report object begins in its first-print
        /// state; the constructor does not touch it.
        /// </summary>
        bool isFirstPrint = true;

        public RptClientRematConfirmation()
        {
            // Every band, table, style and parameter field declared above stays null until this
            // call, so it must remain the first step, ahead of any code that reads those controls.
            InitializeComponent();
        }

        /// <summary>
        /// Private accessor over _currUserObj with no null check: it returns null until a user is
        /// assigned, so the signed-in user must be set before anything reads user details from it.
        /// </summary>
        UserSC CurrUserObj { get => _currUserObj; set => _currUserObj = value; }
    }
}
