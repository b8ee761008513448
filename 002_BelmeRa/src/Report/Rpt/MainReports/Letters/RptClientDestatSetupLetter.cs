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
      List<RptClientDestatLettersSC> listObject = null;
      XtraReport xrReport = null;
      UserSC currUserObj;
      private IContainer components;
      private XRLabel lblCompanyName;
      private XRTableRow xrTableRow7;
      private XRTableCell xrTableCell14;
      private XRTableCell xrTableCell10;
      private XRTableRow xrTableRow5;
      private XRTableCell xrTableCell62;
      private XRPageInfo xrPageInfo6;
      private XRTable xrTable21;
      private XRTableRow xrTableRow33;
      private XRTableCell xrTableCell66;
      private XRTableRow xrTableRow6;
      private XRTableCell xrTableCell78;
      private GroupHeaderBand GroupHeader5;
      private XRTable xrTable8;
      private XRTableRow xrTableRow4;
      private XRTableCell xrTableCell70;
      private XRTableCell xrTableCell53;
      private XRTableCell xrTableCell44;
      private XRTableCell xrTableCell33;
      private XRTableCell xrTableCell30;
      private XRTableCell xrTableCell51;
      private XRTableCell xrTableCell1;

      private Parameter parameter4;
      private XRLabel xrLabel1;
      private Parameter parameter3;
      private XRTableCell xrTableCell45;
      private XRLine xrLine1;
      private XRControlStyle Title;
      private XRLine xrLine2;
      private XRLabel lblCompanyAddress;
      private XRTableCell xrTableCell74;
      private XRTableRow xrTableRow3;
      private XRTableCell xrTableCell6;
      private Parameter parameter2;
      private GroupFooterBand GroupFooter4;
      private XRLabel xrLabel6;
      private XRLabel xrLabel5;
      private XRLabel xrLabel4;
      private XRLabel xrLabel3;
      private GroupHeaderBand GroupHeader4;
      private XRTable xrTable9;
      private XRTableRow xrTableRow11;
      private XRTableCell xrTableCell9;
      private XRTableRow xrTableRow12;
      private XRTableCell xrTableCell69;
      private XRTableRow xrTableRow13;
      private XRTableCell xrTableCell86;
      private XRTableCell xrTableCell87;
      private XRTableCell xrTableCell89;
      private Parameter parameter8;
      private XRTableCell xrTableCell18;
      private Parameter parameter1;
      private XRLabel xrLabel2;
      private XRControlStyle c_XrControlStyle1111;
      private XRTableCell xrTableCell73;
      private Parameter parameter7;
      private XRTableRow xrTableRow14;
      private XRTableCell xrTableCell71;
      private Parameter parameter5;
      private XRLine xrLine3;
      private XRPageInfo xrPageInfo7;
      private XRLabel lblReportHeader;
      private XRControlStyle _XrControlStyle1;
      private Parameter parameter9;
      private GroupHeaderBand GroupHeader1;
      private XRLabel xrLabel21;
      private XRTableRow xrTableRow10;
      private XRControlStyle ConfirmationCaption;
      private XRControlStyle ConfirmationData;
      private Parameter parameter6;
      private XRLabel xrLabel7;
      private XRControlStyle xrControlStyle1;
      private XRControlStyle xrControlStyle2;
      private XRTableRow xrTableRow1;
      private XRTableCell xrTableCell31;
      private Parameter parameter11;
      private XRControlStyle Control;
      private XRTableCell xrTableCell2;
      private XRControlStyle xrControlStyle3;
      private XRTable xrTable1;
      private XRTableRow xrTableRow8;
      private XRTableCell xrTableCell4;
      private Parameter parameter22;
      private Parameter parameter23;
      private Parameter parameter24;
      private XRTableCell xrTableCell7;
      private XRControlStyle xrControlStyle4;
      private TopMarginBand TopMargin;
      private XRLabel xrLabel9;
      private XRPictureBox xrPictureBox2;
      private GroupHeaderBand GroupHeader2;
      private XRTable xrTable2;
      private XRTableRow xrTableRow9;
      private XRTable xrTable3;
      private GroupHeaderBand GroupHeader3;
      private XRLabel xrLabel10;
      private Parameter parameter25;
      private DetailBand Detail;
      private Parameter parameter10;
      private GroupHeaderBand GroupHeader;
      private PageFooterBand PageFooter;
      private XRPageInfo xrPageInfo1;
      private XRLabel lblMandatoryField1;
      private XRControlStyle _XrControlStyle;
      private Parameter spOutputFileName;
      private BottomMarginBand BottomMargin;
      private XRControlStyle Caption;
      private Parameter parameter14;
      private Parameter parameter13;
      private Parameter parameter12;
      private Parameter parameter15;
      private Parameter parameter16;
      private Parameter parameter17;
      private XRLabel xrLabel8;
      private XRPictureBox xrPictureBox1;
      private Parameter parameter18;
      private Parameter parameter19;
      private XRTableCell xrTableCell13;
      private XRTableCell xrTableCell3;
      private XRPageInfo xrPageInfo2;
      private XRTableRow xrTableRow2;
      private XRTableCell xrTableCell5;
      private Parameter parameter20;
      private Parameter parameter21;
      

      private UserSC CurrUserObj
      {
         get { return currUserObj; }
         set { currUserObj = value; }
      }

      #region PageLoad

      /// <summary>
      /// The header is set up by report source, then the work branches on REPORTOUTPUTTYPE. Only
      /// Print builds pages through the base call. Every exception leaves as a FaultException.
      /// </summary>
      public override void CreateDocument(bool buildPagesInBackground)
      {
         try
         {
            // The `as` cast yields null if the value is another type. The next member read then
            // throws, and that surfaces to the caller as a FaultException.
            RptClientDestatLettersParamSC ReportParams = Parameters[SpParameters.Params_DestatClientSetupLetter].Value as RptClientDestatLettersParamSC;

            xrReport = this;
            listObject = DataSource as List<RptClientDestatLettersSC>;

            // For clientwise, the company logo is shown and the header depends on CMPHEADER. Any
            // other source blanks these fields and may move the top margin instead.
            if (Convert.ToString(Parameters[SpParameters.RptSource].Value) == Caption2.clientwise)
            {


               // Only this NDPID gets the logo box moved, resized and zoomed to fit. Every other
               // value keeps the designer layout.
               if (ReportParams.NDPID == 48800)
               {
                  this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                  this.xrPictureBox2.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                  this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
               }

               this.xrPictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;


               if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["CMPHEADER"].Value)))
               {
                  // Only "D" shows the header icon and address line. Any other non-blank value is
                  // handled the same way as a blank one, hiding both.
                  if (Convert.ToString(Parameters["CMPHEADER"].Value) == "D")
                  {
                     xrPictureBox1.ImageUrl = string.Format(@"{0}Resources\Bitmap\installationcompanyheader.ico", AppDomain.CurrentDomain.BaseDirectory);


                     // The address is trimmed before use, so "  Main Rd  " prints as "at Main Rd
                     // (TW)".
                     xrLabel8.Text = @"at " + Convert.ToString(Parameters["PARAMLBLCMPADDRESS"].Value).Trim() + @" (TW)";
                  }
                  else
                  {
                     xrLabel8.Text = string.Empty;
                     xrPictureBox1.ImageUrl = string.Empty;
                     xrPictureBox1.Visible = false;
                     xrLabel8.Visible = false;
                  }
               }

               else
               {
                  xrLabel8.Text = string.Empty;
                  xrPictureBox1.ImageUrl = string.Empty;
                  xrPictureBox1.Visible = false;
                  xrLabel8.Visible = false;
               }
            }

            else
            {
               // For sources other than clientwise, these parameter values and the top logo are
               // cleared to empty.
               parameter8.Value = string.Empty;
               parameter4.Value = string.Empty;
               parameter22.Value = string.Empty;
               parameter7.Value = string.Empty;

               parameter3.Value = string.Empty;
               parameter23.Value = string.Empty;

               parameter14.Value = string.Empty;
               parameter5.Value = string.Empty;
               xrPictureBox2.ImageUrl = null;

               // Convert.ToInt32 turns a null value into 0, which keeps the designer margin. A
               // non-numeric value throws and becomes a FaultException.
               if (Convert.ToInt32(Parameters[SpParameters.pPAGESIZE].Value) > 0)
               {
                  TopMargin.HeightF = Convert.ToInt32(Parameters[SpParameters.pPAGESIZE].Value);
               }
            }

            // This is an unboxing cast, so a null or non-bool value throws. When it is false, the
            // company name, page info and label fields are hidden.
            if (!(bool)Parameters[SpParameters.ISSHOWBLANKFIELD].Value)
            {
               lblCompanyName.Visible = false;
               xrPageInfo6.Visible = false;
               xrLabel21.Visible = false;
               xrPageInfo1.Visible = false;
            }

            if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.DBExport)
            {
               if (!ReportParams.ISCLIENTWISEPDF)
               {
                  // The single PDF goes under the parameter15 folder with the same fixed file name
                  // on every run.
                  var pdfFileName = string.Format(@"{0}DPM\MainReports\Reports\Letters\DesTatSetupLetter.pdf", parameter15.Value, parameter25.Value);
                  ExportToPdf(pdfFileName);
               }
               else
               {

                  listObject = DataSource as List<RptClientDestatLettersSC>;
                  var sourcePath = Convert.ToString(Parameters["pREPORTSFOLDERPATH"].Value);
                  string destinationPath = Convert.ToString(parameter25.Value);
                  // One file is made per CSETTLEMENTTYPECODE, named by the CCLIENTBOID of the row
                  // with the lowest CTOCLEDGERDPMNO in that group. GroupBy keeps the sorted order.
                  // Example: rows (1, A, x), (2, A, y), (3, B, z) give two files, one ending x.pdf
                  // with both A rows and one ending z.pdf. A null list throws, and an empty list
                  // writes no files.
                  foreach (var item in listObject.OrderBy(x => x.CTOCLEDGERDPMNO).GroupBy(x => x.CSETTLEMENTTYPECODE).Select(group => group.First()).ToList())
                  {
                     var filteredList = listObject.Where(n => n.CSETTLEMENTTYPECODE == item.CSETTLEMENTTYPECODE).ToList();
                     if (filteredList != null)
                     {
                        if (filteredList.Count > 0)
                        {
                           // DataSource is swapped to the group's rows so each PDF holds only that
                           // group. After the loop, it is left holding the last group.
                           DataSource = filteredList;

                           var pdfFileName = string.Format(@"{0}DPM\MainReports\Reports\Letters\DesTatSetupLetter{1}.pdf", sourcePath, item.CCLIENTBOID);
                           ExportToPdf(pdfFileName);

                           bool isReportCopyDesTat = ReportFileHelper.WriteFileForDigital(pdfFileName, destinationPath, sourcePath + @"Letters_DesTatSetupLetter.pdf", null);
                           // Pages are cleared after each file so the next group's export does not
                           // start from the previous group's pages.
                           Pages.Clear();
                        }
                     }
                  }
               }
            }


            else if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
               // Calling ToString on a null CEMAIL value throws, and that becomes a
               // FaultException.
               var report = ReportHelper.SendEmail(this, Parameters["CEMAIL"].Value.ToString());
            }
            else if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Sms)
            {
               // The SMS path only calls Update_SMS_Tracker and builds no pages here.
               Update_SMS_Tracker();
            }

            // This is a separate if, but since the types are distinct it only runs for Print.
            // DBExport, Email and Sms never reach base.CreateDocument.
            if (ReportParams.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
               base.CreateDocument(buildPagesInBackground);
            }
         }
         catch (CustomException ex)
         {
            // Only the fault header reaches the caller. Concatenating with string.Empty turns a
            // null header into an empty message.
            throw new FaultException(string.Empty + ex.FaultDetail.Header);
         }
         catch (Exception ex)
         {
            // The whole exception text, including its stack trace, goes into the fault message.
            throw new FaultException(string.Empty + ex.ToString());
         }
      }

      #endregion
   }

}
