/*
 * Builds and sends out a client destat setup letter: an XtraReport whose CreateDocument takes its
 * settings from report parameters and its rows from a list data source. The report source
 * parameter picks one of two branches. The clientwise branch places the company logo and an
 * optional installation header. The other branch blanks several parameters and may change the top
 * margin. A shared switch then hides the blank-field controls, and the output type decides whether
 * pages are printed, exported to one PDF or to one PDF per settlement type code, emailed, or
 * passed to Update_SMS_Tracker.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
using BelmeRa.Model;
using System.ServiceModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Docking;
using Control = System.Windows.Controls.Control;
using Application = System.Windows.Application;
using BelmeRa.Report.Helper;


namespace BelmeRa.Report.Rpt.MainReports.Letters
{
   public partial class RptClientDestatSetupLetter : DevExpress.XtraReports.UI.XtraReport
   {
      // The Caption2 names this report reads; their values are not in the source, so each member holds its own name.
      internal static class Caption2
      {
          internal const string clientwise = nameof(clientwise);
      }
      // The SpParameters names this report reads; their values are not in the source, so each member holds its own name.
      internal static class SpParameters
      {
          internal const string Params_DestatClientSetupLetter = nameof(Params_DestatClientSetupLetter);
          internal const string RptSource = nameof(RptSource);
          internal const string pPAGESIZE = nameof(pPAGESIZE);
          internal const string ISSHOWBLANKFIELD = nameof(ISSHOWBLANKFIELD);
      }
      /// <summary>
      /// Rows cast from DataSource on each CreateDocument call; null when DataSource is not this
      /// list type.
      /// </summary>
      List<RptClientDestatLettersSC> listObject = null;
      /// <summary>
      /// Set to this report at the start of CreateDocument.
      /// </summary>
      XtraReport xrReport = null;
      UserSC currUserObj;
      private IContainer components;
      private XRLabel xrLabel50_3;
      private XRTableRow xrTableRow19;
      private XRTableCell xrTableCell8;
      private XRTableCell xrTableCell21_4_6;
      private XRTableRow xrTableRow20;
      private XRTableCell xrTableCell75;
      private XRPageInfo xrPageInfo4;
      private XRTable xrTable10;
      private XRTableRow xrTableRow4_55;
      private XRTableCell xrTableCell32;
      private XRTableRow xrTableRow14_1;
      private XRTableCell xrTableCell78;
      private GroupHeaderBand GroupHeader5;
      private XRTable pTitle8_5;
      private XRTableRow xrTableRow4;
      private XRTableCell xrTableCell34;
      private XRTableCell xrTableCell35;
      private XRTableCell xrTableCell44;
      private XRTableCell xrTableCell33;
      private XRTableCell xrTableCell36;
      private XRTableCell xrTableCell47_1_3;
      private XRTableCell xrTableCell1;

      private Parameter pAgentName_4;
      private XRLabel xrLabel1;
      private Parameter pTaxNo;
      private XRTableCell xrTableCell38;
      private XRLine xrLine31;
      private XRControlStyle pTitle7_3;
      private XRLine xrLine29_4;
      private XRLabel xrLabel80;
      private XRTableCell xrTableCell74;
      private XRTableRow xrTableRow3;
      private XRTableCell xrTableCell6;
      private Parameter pOwnerName;
      private GroupFooterBand GroupFooter1;
      private XRLabel pTitle5_3;
      private XRLabel pAssignStaffPosition_1;
      private XRLabel xrLabel4;
      private XRLabel pTitle4_3;
      private GroupHeaderBand GroupHeader4;
      private XRTable xrTable46;
      private XRTableRow xrTableRow57;
      private XRTableCell xrTableCell9;
      private XRTableRow xrTableRow58;
      private XRTableCell xrTableCell76;
      private XRTableRow xrTableRow59;
      private XRTableCell xrTableCell77;
      private XRTableCell xrTableCell79;
      private XRTableCell xrTableCell80;
      private Parameter pNO_4;
      private XRTableCell xrTableCell18;
      private Parameter pNAME_4;
      private XRLabel xrLabel2;
      private XRControlStyle pTitle3_3;
      private XRTableCell xrTableCell81;
      private Parameter pEC;
      private XRTableRow xrTableRow61;
      private XRTableCell xrTableCell82;
      private Parameter pTitle9;
      private XRLine xrLine35;
      private XRPageInfo xrPageInfo9;
      private XRLabel xrLabel26_1;
      private XRControlStyle pTitle3_1;
      private Parameter pTitle8;
      private GroupHeaderBand GroupHeader1;
      private XRLabel pTitle6;
      private XRTableRow xrTableRow30_3;
      private XRControlStyle pTitle3;
      private XRControlStyle pTitle2;
      private Parameter pParameter1;
      private XRLabel pAssignStaff_1;
      private XRControlStyle xrControlStyle1;
      private XRControlStyle xrControlStyle2;
      private XRTableRow xrTableRow1;
      private XRTableCell xrTableCell31;
      private Parameter pParameter2;
      private XRControlStyle pTitle4;
      private XRTableCell xrTableCell2;
      private XRControlStyle xrControlStyle3;
      private XRTable xrTable1;
      private XRTableRow xrTableRow36_1;
      private XRTableCell xrTableCell4;
      private Parameter pTitle12;
      private Parameter pParameter3;
      private Parameter pParameter4;
      private XRTableCell xrTableCell7;
      private XRControlStyle xrControlStyle4;
      private TopMarginBand TopMargin;
      private XRLabel xrLabel56;
      private XRPictureBox xrPictureBox33;
      private GroupHeaderBand GroupHeader6_6;
      private XRTable xrTable2;
      private XRTableRow xrTableRow60;
      private XRTable xrTable7;
      private GroupHeaderBand GroupHeader3;
      private XRLabel xrLabel106_3;
      private Parameter pUid;
      private DetailBand Detail;
      private Parameter pNo;
      private GroupHeaderBand GroupHeader3_4;
      private PageFooterBand PageFooter;
      private XRPageInfo xrPageInfo1;
      private XRLabel pTitle_3;
      private XRControlStyle pTitle2_3;
      private Parameter pTitle6_4;
      private BottomMarginBand BottomMargin;
      private XRControlStyle pTitle3_3_2;
      private Parameter pTitle11;
      private Parameter pTitle18;
      private Parameter pTitle19;
      private Parameter pParameter5;
      private Parameter pParameter6;
      private Parameter pParameter7;
      private XRLabel xrLabel8_3;
      private XRPictureBox xrPictureBox1;
      private Parameter pParameter8;
      private Parameter pParameter9;
      private XRTableCell xrTableCell49_1_2;
      private XRTableCell xrTableCell3;
      private XRPageInfo xrPageInfo1_4;
      private XRTableRow xrTableRow2;
      private XRTableCell xrTableCell5;
      private Parameter pParameter10;
      private Parameter pParameter11;
      

      /// <summary>
      /// Plain wrapper over currUserObj with no extra logic.
      /// </summary>
      private UserSC CurrUserObj
      {
         get { return currUserObj; }
         set { currUserObj = value; }
      }

      #region PageLoad

      /// <summary>
      /// The header is set up by report source, then the work branches on REPORTOUTPUTTYPE. Only
      /// Print builds pages for printing; the single DBExport file builds them before its
      /// export. Every exception leaves as a FaultException.
      /// </summary>
      public override void CreateDocument(bool buildPagesInBackground)
      {
         try
         {
            // Must hold the destat letter parameter object; if it does not, the cast yields null
            // and the first member access throws, which leaves as a FaultException from the
            // general catch.
            RptClientDestatLettersParamSC ReportParams = Parameters[SpParameters.Params_DestatClientSetupLetter].Value as RptClientDestatLettersParamSC;

            xrReport = this;
            listObject = DataSource as List<RptClientDestatLettersSC>;

            // The comparison is exact and case-sensitive; a null parameter value becomes an empty
            // string through Convert.ToString, so it takes the non-clientwise branch.
            if (Convert.ToString(Parameters[SpParameters.RptSource].Value) == Caption2.clientwise)
            {


               // Only for NDPID 48800 is the logo box moved, resized and set to zoom; every other
               // value keeps the designer's layout. The image itself is assigned after this either
               // way.
               if (ReportParams.NDPID == 48800)
               {
                  this.xrPictureBox33.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                  this.xrPictureBox33.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                  this.xrPictureBox33.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
               }

               this.xrPictureBox33.ImageUrl = MainMDI.GetCompanyLogoFullName;


               // Blank or whitespace CMPHEADER and any value other than "D" both end with the
               // header image and address label hidden and emptied.
               if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["CMPHEADER"].Value)))
               {
                  if (Convert.ToString(Parameters["CMPHEADER"].Value) == "D")
                  {
                     xrPictureBox1.ImageUrl = string.Format(@"{0}Resources\Bitmap\installationcompanyheader.ico", AppDomain.CurrentDomain.BaseDirectory);


                     // The address is trimmed before wrapping, so a value of "  X  " gives "at X
                     // (TW)".
                     xrLabel8_3.Text = @"at " + Convert.ToString(Parameters["PARAMLBLCMPADDRESS"].Value).Trim() + @" (TW)";
                  }
                  else
                  {
                     xrLabel8_3.Text = string.Empty;
                     xrPictureBox1.ImageUrl = string.Empty;
                     xrPictureBox1.Visible = false;
                     xrLabel8_3.Visible = false;
                  }
               }

               else
               {
                  xrLabel8_3.Text = string.Empty;
                  xrPictureBox1.ImageUrl = string.Empty;
                  xrPictureBox1.Visible = false;
                  xrLabel8_3.Visible = false;
               }
            }

            else
            {
               // Outside the clientwise source these eight parameters are emptied and the logo is
               // removed, so the letter prints without those values.
               pNO_4.Value = string.Empty;
               pAgentName_4.Value = string.Empty;
               pTitle12.Value = string.Empty;
               pEC.Value = string.Empty;

               pTaxNo.Value = string.Empty;
               pParameter3.Value = string.Empty;

               pTitle11.Value = string.Empty;
               pTitle9.Value = string.Empty;
               xrPictureBox33.ImageUrl = null;

               // Only a positive page size replaces the top margin height; for example 120 sets it
               // to 120, while 0 or a negative value keeps the designed margin. The value must
               // convert to Int32 or the call throws.
               if (Convert.ToInt32(Parameters[SpParameters.pPAGESIZE].Value) > 0)
               {
                  TopMargin.HeightF = Convert.ToInt32(Parameters[SpParameters.pPAGESIZE].Value);
               }
            }

            // The value is unboxed straight to bool, so it must be a boolean; false hides these
            // four controls for every output type.
            if (!(bool)Parameters[SpParameters.ISSHOWBLANKFIELD].Value)
            {
               xrLabel50_3.Visible = false;
               xrPageInfo4.Visible = false;
               pTitle6.Visible = false;
               xrPageInfo1.Visible = false;
            }

            // This chain picks at most one of DBExport, Email and Sms; the Print build below is
            // checked separately.
            if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.DBExport)
            {
               if (!ReportParams.ISCLIENTWISEPDF)
               {
                  // The single PDF goes under the pParameter5 folder with the same fixed file name
                  // on every run.
                  var pdfFileName = string.Format(@"{0}DPM\MainReports\Reports\Letters\DesTatSetupLetter.pdf", pParameter5.Value, pUid.Value);
                  base.CreateDocument(false);
                  ExportToPdf(pdfFileName);
               }
               else
               {

                  // Re-reads the rows so the split below starts from the full data source.
                  listObject = DataSource as List<RptClientDestatLettersSC>;
                  var sourcePath = Convert.ToString(Parameters["pREPORTSFOLDERPATH"].Value);
                  string destinationPath = Convert.ToString(pUid.Value);
                  // One representative row is taken per settlement type code: the first after
                  // ordering by CTOCLEDGERDPMNO. For example, rows (ledger 3, code A, boid X), (1,
                  // A, Y) and (2, B, Z) give representatives Y for A and Z for B, so two files are
                  // written.
                  foreach (var item in listObject.OrderBy(x => x.CTOCLEDGERDPMNO).GroupBy(x => x.CSETTLEMENTTYPECODE).Select(group => group.First()).ToList())
                  {
                     // Collects every row with this code in the data source's own order, not in
                     // ledger order; in the example, code A keeps ledger 3 before ledger 1.
                     var filteredList = listObject.Where(n => n.CSETTLEMENTTYPECODE == item.CSETTLEMENTTYPECODE).ToList();
                     if (filteredList != null)
                     {
                        if (filteredList.Count > 0)
                        {
                           // Swapping DataSource makes the next export render only this code's
                           // rows. After the loop, DataSource is left as the last group's list.
                           DataSource = filteredList;

                           // The file name carries the representative row's CCLIENTBOID, so each
                           // code gets its own file under pREPORTSFOLDERPATH.
                           var pdfFileName = string.Format(@"{0}DPM\MainReports\Reports\Letters\DesTatSetupLetter{1}.pdf", sourcePath, item.CCLIENTBOID);
                           ExportToPdf(pdfFileName);

                           // Receives the per-client file, the pUid value as destination, and a
                           // fixed name joined onto the reports folder path.
                           bool isReportCopyDesTat = ReportFileHelper.WriteFileForDigital(pdfFileName, destinationPath, sourcePath + @"Letters_DesTatSetupLetter.pdf", null);
                           // Clears the pages made for this group so the next group's export
                           // starts from an empty document.
                           Pages.Clear();
                        }
                     }
                  }
               }
            }


            else if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
               // Passes this report and the CEMAIL parameter text; ToString throws when CEMAIL has
               // no value.
               var report = ReportHelper.SendEmail(this, Parameters["CEMAIL"].Value.ToString());
            }
            else if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Sms)
            {
               Update_SMS_Tracker();
            }

            // This is a separate if, but since the types are distinct it only runs for Print.
            // DBExport, Email and Sms never reach this print build.
            if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
               // Print passes the caller's background flag through, whereas the single DBExport
               // file builds its pages synchronously with false.
               base.CreateDocument(buildPagesInBackground);
            }
         }
         catch (CustomException ex)
         {
            // For a CustomException only its fault header becomes the message; concatenating with
            // an empty string turns a null header into "".
            throw new FaultException(string.Empty + ex.FaultDetail.Header);
         }
         catch (Exception ex)
         {
            // Every other exception is sent with its full ToString text, including the exception
            // type and stack trace.
            throw new FaultException(string.Empty + ex.ToString());
         }
      }

      #endregion
   }

}
