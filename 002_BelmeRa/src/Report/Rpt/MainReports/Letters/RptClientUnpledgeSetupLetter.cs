/*
 * Lays out a letter from a list of RptPledgeSetupLetterSC rows and sends it to the output the
 * caller asked for. The constructor adds hidden parameters with neutral defaults, so a caller can
 * set them by name before running the report, and the caller must put an RptPledgeLettersParamSC
 * into the "Parameters" parameter. CreateDocument reads TemplateName to choose between a printed
 * letterhead (logos and support line) and preprinted stationery (letterhead fields cleared, top
 * margin taken from PreprintingHeight). It then hides the form-number labels unless asked and
 * dispatches on REPORTOUTPUTTYPE to PDF export, e-mail, GenerateClientLetters or the normal
 * document build. Any exception is rethrown as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientUnpledgeSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {

        #region Store Variables

        /// <summary>
        /// Set from DataSource on each CreateDocument call; it is null when DataSource is not a
        /// List&lt;RptPledgeSetupLetterSC&gt;, because the cast uses as.
        /// </summary>
        private List<RptPledgeSetupLetterSC> objRptList;
        private XtraReport objThis;
        /// <summary>
        /// Backing field for CurrUserObj; nothing in this class assigns it.
        /// </summary>
        private UserSC objUser;

        #endregion

        /// <summary>
        /// Controls, styles and parameters are built by InitializeComponent in the constructor;
        /// CreateDocument changes the logos, the letterhead label, the form-number labels,
        /// TopMargin and the from-address and letterhead parameters among them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private Parameter paramLetterHeadDetails;
        private XRTableCell xrTableCell3;
        private XRControlStyle xrControlStyle1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell8;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell9;
        private Parameter paramFromPinCode;
        private XRLabel lbl15G;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private Parameter parameter1;
        private XRLabel xrLabel2;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow14;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private Parameter parameter2;
        private Parameter paramFromCountry;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// One of the four form-number controls hidden together when IsPrintFormNoIforLatter is
        /// false.
        /// </summary>
        private XRPageInfo lbl15H;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow21;
        private XRTableRow xrTableRow22;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell38;
        /// <summary>
        /// Gets the company logo on the Letter template and is cleared on any other template.
        /// </summary>
        private XRPictureBox pblLeftLogo;
        /// <summary>
        /// Its height is replaced by PreprintingHeight on non-Letter templates when that value is
        /// above zero.
        /// </summary>
        private TopMarginBand TopMargin;
        private XRLabel xrLabel3;
        private Parameter parameter3;
        private XRControlStyle xrControlStyle3;
        private Parameter paramFromAddress;
        private Parameter parameter4;
        private XRControlStyle xrControlStyle4;
        private XRLabel xrLabel4;
        private Parameter parameter5;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell39;
        private Parameter paramFromState;
        private XRLabel xrLabel5;
        private XRTable xrTable4;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell40;
        private Parameter paramFromCity;
        private XRLabel xrLabel6;
        private GroupHeaderBand GroupHeader3;
        private Parameter parameter6;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLine xrLine3;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel11;
        private XRControlStyle xrControlStyle5;
        private Parameter parameter7;
        private Parameter paramLetterHeadName;
        private Parameter parameter8;
        private Parameter parameter9;
        private XRLabel xrLabel12;
        private XRControlStyle xrControlStyle6;
        private GroupFooterBand GroupFooter1;
        private XRControlStyle xrControlStyle7;
        private DetailBand Detail;
        private Parameter paramName;
        private Parameter paramReportButtonName;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel13;
        private XRControlStyle xrControlStyle8;
        private XRPageInfo xrPageInfo1;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private XRControlStyle xrControlStyle12;
        private PageFooterBand PageFooter;
        private XRLabel lblFormNoIforLatter;
        private XRPageInfo lblText;
        private Parameter parameter10;
        private Parameter paramCopyName;
        private Parameter parameter11;
        private XRLabel lblLetterHeadDetails;
        /// <summary>
        /// Shown only when LetterHeadRightImage names the mobile-app image; otherwise it is emptied
        /// and hidden.
        /// </summary>
        private XRPictureBox pblRightLogo;
        private Parameter parameter12;
        private Parameter parameter13;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRPageInfo xrPageInfo2;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell43;
        private Parameter parameter14;
        private Parameter parameter15;

        /// <summary>
        /// Plain wrapper over objUser with no checks.
        /// </summary>
        private UserSC CurrUserObj
        {
            get { return objUser; }
            set { objUser = value; }
        }

        public RptClientUnpledgeSetupLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "TemplateName", "LetterHeadRightImage", "MobileNumber", "EmailId", "ReportFileName", "DataObjectName", BelmeRa.Report.Type.Letters.Reports.bRunDateRunTime, BelmeRa.Report.Type.Letters.Reports.FromDateLabel, BelmeRa.Report.Type.Letters.Reports.ToDateLabel, BelmeRa.Report.Type.Letters.Reports.nDpId, BelmeRa.Report.Type.Letters.Reports.SortOrder, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME1, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME2, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME3, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYCITYSTATEPIN, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYTITLENAME, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYMOBILE, BelmeRa.Report.Type.Letters.Parameters.CPassword, BelmeRa.Report.Type.Letters.Parameters.CFinancialYear, BelmeRa.Report.Type.Letters.LetterReport.pPreprint, BelmeRa.Report.Type.Letters.LetterReport.pOperation, BelmeRa.Report.Type.Letters.LetterReport.pAddress, BelmeRa.Report.Type.Letters.LetterReport.pRegDate, BelmeRa.Report.Type.Letters.AuthInfo.AuthSignedName, BelmeRa.Report.Type.Letters.AuthInfo.PrintSignature }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Default 0 leaves TopMargin as InitializeComponent set it, since CreateDocument
            // applies the height only when it is greater than zero.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "PreprintingHeight", Type = typeof(int), Value = 0, Visible = false });
            // Default false hides the form-number labels; CreateDocument unboxes this with a bool
            // cast, so a caller must store a real bool here.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsPrintFormNoIforLatter", Type = typeof(bool), Value = false, Visible = false });
            // Carries the RptPledgeLettersParamSC that drives template handling and output type;
            // it has no default, so CreateDocument fails with a FaultException if the caller never
            // sets it.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "Parameters", Type = typeof(object), Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as cast yields null for any other type, and the first member access on
                // objParams then throws into the generic catch.
                RptPledgeLettersParamSC objParams = Parameters["Parameters"].Value as RptPledgeLettersParamSC;

                #region Common Parameters
                objThis = this;

                objRptList = DataSource as List<RptPledgeSetupLetterSC>;

                // TemplateName defaults to an empty string, so unless the caller sets exactly
                // "Letter" the preprinted-stationery branch runs.
                if (Convert.ToString(Parameters["TemplateName"].Value) == "Letter")
                {
                    // For this one NDPID the left logo box is moved to x 595.1456 and resized to
                    // 185.4995 by 61, with ZoomImage scaling the picture proportionally to fit;
                    // other NDPID values keep the layout from InitializeComponent.
                    if (objParams.NDPID == 48800)
                    {
                        pblLeftLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        pblLeftLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        pblLeftLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    pblLeftLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // Only the exact file name "Mobile_App_Image.png" turns on the right logo and
                    // support line; any other value, including the empty default, takes the else
                    // branch.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["LetterHeadRightImage"].Value))
                        && Convert.ToString(Parameters["LetterHeadRightImage"].Value) == "Mobile_App_Image.png")
                    {
                        pblRightLogo.ImageUrl = string.Format(@"{0}App_Themes\Default\A_UIImage\Logos\MobileApp.png", AppDomain.CurrentDomain.BaseDirectory);

                        // MobileNumber is trimmed, so " 12345 " gives "Mobile Number : 12345 for
                        // support."
                        lblLetterHeadDetails.Text = "Mobile Number : " + Convert.ToString(Parameters["MobileNumber"].Value).Trim() + " for support.";
                    }
                    else
                    {
                        // Both the text and the image are emptied and the controls hidden, so no
                        // blank box or stale line from an earlier run is printed.
                        lblLetterHeadDetails.Text = "";
                        pblRightLogo.ImageUrl = "";
                        pblRightLogo.Visible = false;
                        lblLetterHeadDetails.Visible = false;
                    }
                }
                else
                {
                    // Preprinted stationery already carries the sender block and letterhead, so
                    // every from-address and letterhead parameter is blanked to keep them from
                    // printing over it.
                    paramName.Value = string.Empty;
                    paramFromAddress.Value = string.Empty;
                    paramFromCity.Value = string.Empty;
                    paramFromState.Value = string.Empty;
                    paramFromCountry.Value = string.Empty;
                    paramFromPinCode.Value = string.Empty;
                    paramLetterHeadName.Value = string.Empty;
                    paramLetterHeadDetails.Value = string.Empty;


                    pblLeftLogo.ImageUrl = null;
                    // For example a PreprintingHeight of 120 sets TopMargin.HeightF to 120,
                    // pushing the body below the preprinted header; 0 or a negative value leaves
                    // the margin alone.
                    if (Convert.ToInt32(Parameters["PreprintingHeight"].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(Parameters["PreprintingHeight"].Value);
                    }

                }

                // lblFormNoIforLatter, lblText, lbl15G and lbl15H are hidden together, so the
                // form-number block appears only when the flag is true.
                if (!(bool)Parameters["IsPrintFormNoIforLatter"].Value)
                {
                    lblFormNoIforLatter.Visible = false;
                    lblText.Visible = false;
                    lbl15G.Visible = false;
                    lbl15H.Visible = false;
                }

                if (objParams.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // When ISCLIENTWISEPDF is true this branch builds and exports nothing.
                    if (!objParams.ISCLIENTWISEPDF)
                    {
                        // With paramCopyName "Office" and paramReportButtonName "Unpledge" the
                        // file name is "Office-Unpledge.pdf".
                        var fileName = string.Format("{0}-{1}.pdf", paramCopyName.Value, paramReportButtonName.Value);
                        // Pages are built in the foreground with false, so every page exists
                        // before ExportToPdf writes the file.
                        base.CreateDocument(false);
                        ExportToPdf(fileName);
                    }

                }
                else if (objParams.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    // The whole report object is handed over with the EmailId parameter, which
                    // defaults to an empty string.
                    ReportHelper.SendEmail(this, Parameters["EmailId"].Value.ToString());
                }
                else if (objParams.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    // The report is passed to GenerateClientLetters instead of being built here.
                    GenerateClientLetters();
                }

                // Besides the single PDF above, every output type other than PDF, Email and Print
                // calls base.CreateDocument here. Those branches hand the report to export, e-mail
                // or print code instead.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
                #endregion
            }
            catch (CustomException wex)
            {
                // Only the CustomException header reaches the caller; this catch must stay ahead
                // of the general one, which would otherwise take every exception.
                throw new FaultException("Internal system error: " + wex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its ToString, so the fault text holds the
                // exception type, message and stack trace.
                throw new FaultException("" + ex);
            }
        }

    }
}
