/*
 * Configures and outputs a DevExpress report of held transactions and account closing for the
 * TranMainSC rows in its DataSource, driven by a TransactionHoldExcHoldParamSC held in the
 * "ReportParam" parameter and several flag parameters. The overridden CreateDocument first binds
 * subreports and sets which bands, labels and logos show, using only the first row and the
 * parameters to decide. It then adds data bindings for holder names and client IDs. Finally, based
 * on the output type, it exports one PDF or one PDF per client, prints, mails, or builds pages
 * through the base class. Any failure is rethrown as a WCF FaultException.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Forms;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Transaction hold and account closed report
    /// </summary>
    public partial class RptTransactionHoldAccountClosed : XtraReport
    {
        private UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Creates the document.
        /// </summary>
        /// <param name="buildPagesInBackground">if set to <c>true</c> [build pages in background].</param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                var mainReportParam = Parameters["ReportParam"].Value as TransactionHoldExcHoldParamSC;
                // If DataSource is not a List<TranMainSC>, or is empty, the _lstMain[0] reads
                // below throw, and the general catch turns that into a FaultException.
                _lstMain = DataSource as List<TranMainSC>;
                tblRptTransactionList = this;

                // Each DataMember names a list property of TranMainSC, so these strings must match
                // those property names exactly.
                subReportAccountClosing.DataMember = "TblHoldingList";
                subReportTransactionList.DataMember = "TblTransList";
                rtb_InstructionLetter.DataMember = "TblRptAccountClosingLetterList";
                subReportNegativBalance.DataMember = "TblNegativeBalanceList";
                // Only the first row decides visibility for the whole report. If both lists are
                // null, the second check runs last, so the transaction list is hidden and the
                // account closing subreport is shown. If neither list is null, both keep their
                // designer visibility.
                if (_lstMain[0].TblHoldingList == null)
                {
                    subReportAccountClosing.Visible = false;
                    subReportTransactionList.Visible = true;
                }
                if (_lstMain[0].TblTransList == null)
                {
                    subReportTransactionList.Visible = false;
                    subReportAccountClosing.Visible = true;
                }

                // The closing letter section shows only when the parameter asks for it and the
                // first row has letter data. NAnnuturestatus then selects one of three layouts.
                // Any value other than 0, 1 or 2 leaves the letter's labels as designed.
                if (mainReportParam.IsClosingLetter)
                {
                    if (_lstMain[0].TblRptAccountClosingLetterList == null)
                    {
                        rtb_InstructionLetter.Visible = false;
                    }
                    else
                    {
                        rtb_InstructionLetter.Visible = true;
                        if (mainReportParam.NAnnuturestatus == 0)
                        {
                            // Status 0 shows all the contact and closing labels and the negative
                            // balance subreport. The page break puts every entry of pgb_Page2
                            // after the first on a new page.
                            pgb_Page2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            lbl_ClosingText_6.Visible = true;
                            lbl_ClosingText_7.Visible = true;
                            xrLabel66.Visible = true;
                            lbl_Place.Visible = true;
                            lbl_MobileNo.Visible = true;
                            lbl_TelephoneNo.Visible = true;
                            lbl_EmailId.Visible = true;
                            xrLabel41.Visible = true;
                            xrLabel40.Visible = true;
                            xrLabel22.Visible = true;
                            xrLabel21.Visible = true;
                            xrLabel20.Visible = true;
                            xrLabel19.Visible = true;
                            xrLabel18.Visible = true;
                            xrLabel5.Visible = true;
                            subReportNegativBalance.Visible = true;
                            xrLabel4.Visible = true;
                        }
                        else if (mainReportParam.NAnnuturestatus == 1)
                        {
                            // Status 1 keeps pgb_Page2 but hides every closing text, contact label
                            // and the negative balance subreport.
                            pgb_Page2.Visible = true;
                            lbl_ClosingText_6.Visible = false;
                            lbl_ClosingText_7.Visible = false;
                            xrLabel66.Visible = false;
                            lbl_Place.Visible = false;
                            lbl_MobileNo.Visible = false;
                            lbl_TelephoneNo.Visible = false;
                            lbl_EmailId.Visible = false;
                            xrLabel41.Visible = false;
                            xrLabel40.Visible = false;
                            xrLabel22.Visible = false;
                            xrLabel21.Visible = false;
                            xrLabel20.Visible = false;
                            xrLabel19.Visible = false;
                            xrLabel18.Visible = false;
                            xrLabel5.Visible = false;
                            subReportNegativBalance.Visible = false;
                            xrLabel4.Visible = false;
                        }
                        else if (mainReportParam.NAnnuturestatus == 2)
                        {
                            // Status 2 shows the same labels as status 0 but hides the pgb_Page2
                            // band instead of adding a page break.
                            pgb_Page2.Visible = false;
                            lbl_ClosingText_6.Visible = true;
                            lbl_ClosingText_7.Visible = true;
                            xrLabel66.Visible = true;
                            lbl_Place.Visible = true;
                            lbl_MobileNo.Visible = true;
                            lbl_TelephoneNo.Visible = true;
                            lbl_EmailId.Visible = true;
                            xrLabel41.Visible = true;
                            xrLabel40.Visible = true;
                            xrLabel22.Visible = true;
                            xrLabel21.Visible = true;
                            xrLabel20.Visible = true;
                            xrLabel19.Visible = true;
                            xrLabel18.Visible = true;
                            xrLabel5.Visible = true;
                            subReportNegativBalance.Visible = true;
                            xrLabel4.Visible = true;
                        }
                    }
                }
                else
                {
                    rtb_InstructionLetter.Visible = false;
                }

                // A value of "N" means the layout uses logo files rather than a preformatted image
                // header. This block handles the secondary logos; the block after it positions the
                // main logo under the same condition.
                if (Convert.ToString(this.Parameters["ReportOnIformatImageLogo"].Value) == "N")
                {
                    pic_CompLogoMain.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["ImageBackgroundColor"].Value)))
                    {
                        if (Convert.ToString(this.Parameters["ImageBackgroundColor"].Value) == "W")
                        {
                            // The white logo is loaded from the Images folder under the
                            // application's base directory, so it resolves wherever the program is
                            // installed.
                            pic_CompLogo.ImageUrl = string.Format("{0}" + @"Images\CompWhiteLogo.jpg", System.AppDomain.CurrentDomain.BaseDirectory);
                            pic_DP_CompLogo.ImageUrl = string.Format("{0}" + @"Images\CompWhiteLogo.jpg", System.AppDomain.CurrentDomain.BaseDirectory);
                            // The label gets a relative path built from the trimmed company name,
                            // for example " XYZ " becomes Images\XYZ.jpg.
                            lbl_CompFullName1.Text = @"Images\" + Convert.ToString(this.Parameters["CompName"].Value).Trim() + ".jpg";
                        }
                        else
                        {
                            // Any background color value other than "W" blanks and hides both
                            // secondary logos and the name label, the same as when no color is
                            // given.
                            pic_CompLogo.ImageUrl = string.Empty;
                            pic_DP_CompLogo.ImageUrl = string.Empty;
                            lbl_CompFullName1.Text = string.Empty;
                            pic_CompLogo.Visible = false;
                            pic_DP_CompLogo.Visible = false;
                            lbl_CompFullName1.Visible = false;
                        }
                    }
                    else
                    {
                        lbl_CompFullName1.Text = string.Empty;
                        pic_CompLogo.ImageUrl = string.Empty;
                        pic_DP_CompLogo.ImageUrl = string.Empty;
                        pic_CompLogo.Visible = false;
                        pic_DP_CompLogo.Visible = false;
                        lbl_CompFullName1.Visible = false;
                    }
                }
                if (Convert.ToString(this.Parameters["ReportOnIformatImageLogo"].Value) == "N")
                {
                    // For this one NDPID value the main logo is given a fixed position and size
                    // and zoomed to fit, before its image is set.
                    if (mainReportParam.NDPID == 48800)
                    {
                        pic_CompLogoMain.LocationFloat = new PointFloat(595.1456F, 0F);
                        pic_CompLogoMain.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        pic_CompLogoMain.Sizing = ImageSizeMode.ZoomImage;
                    }

                    pic_CompLogoMain.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // With a preformatted image header, the company info parameters are blanked
                    // and the main logo cleared, so only the header image shows.
                    prm_CompanyInfo1.Value = string.Empty;
                    prm_CompanyInfo2.Value = string.Empty;
                    prm_CompanyInfo3.Value = string.Empty;
                    prm_CompanyInfo4.Value = string.Empty;
                    prm_CompanyInfo5.Value = string.Empty;
                    prm_CompanyInfo6.Value = string.Empty;
                    prm_CompanyInfo7.Value = string.Empty;
                    prm_CompanyInfo8.Value = string.Empty;
                    pic_CompLogoMain.ImageUrl = null;
                    // Convert.ToInt32 yields 0 for a null value, which skips the resize. A value
                    // of 80 sets the header label height to 80 report units.
                    if (Convert.ToInt32(this.Parameters["ReportFormatImageLogo"].Value) > 0)
                    {
                        lbl_CompanyHeader.HeightF = Convert.ToInt32(this.Parameters["ReportFormatImageLogo"].Value);
                    }
                }

                // Convert.ToBoolean yields false for a null value, so watermarks are hidden unless
                // the parameter is set to true.
                if (!Convert.ToBoolean(this.Parameters["IsWaterMarkImg"].Value))
                {
                    lbl_Watermark.Text = string.Empty;
                    pic_Watermark.Visible = false;
                    lbl_DPWatermark.Text = string.Empty;
                    pic_DPWatermark.Visible = false;
                }
                // ToString is called directly on the value here, so a null "ReportPage" value
                // throws and ends up as a FaultException.
                if (this.Parameters["ReportPage"].Value.ToString() == "N")
                {
                    if (mainReportParam.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        lbl_Email.Text = string.Empty;

                    }
                }
                // Bindings are added on every call, each pointing the label's Text at a data
                // member path built with nameof, here CompanyClientQSC.CFIRSTHOLDERNAME_P.
                if (Convert.ToInt32(this.Parameters["ReportOnFirstHol"].Value) == 1)
                {
                    lbl_FirstAccountHolderName.DataBindings.AddRange(new XRBinding[]
                {
                    new XRBinding("Text", null, string.Format("{0}.{1}", nameof(CompanyClientQSC), nameof(CompanyClientQSC.CFIRSTHOLDERNAME_P)), "{0}")
                });
                }
                if (Convert.ToInt32(this.Parameters["ReportOnSecHol"].Value) == 1)
                {
                    lbl_SecondAccountHolderName.DataBindings.AddRange(new XRBinding[]
                {
                    new XRBinding("Text", null, string.Format("{0}.{1}", nameof(CompanyClientQSC), nameof(CompanyClientQSC.CSECONDHOLDERNAME_P)), "{0}")
                });
                }
                if (this.Parameters["ReportOnTollFree"].Value.ToString() == "N")
                {
                    lbl_TollFree.Visible = false;
                    lbl_TollFreNo.Visible = false;
                }
                if (this.Parameters["ReportOnDPClientID"].Value.ToString() == "N")
                {
                    lblDPID5.Visible = false;
                    lblClientID5.Visible = false;
                }
                // Both client ID labels are bound to the same CCLIENTBOID field, one in the main
                // section and one in the closing letter.
                lbl_ClientID.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding("Text",null,string.Format("{0}.{1}",nameof(TranMainSC),nameof(TranMainSC.CCLIENTBOID)), "{0}")
            });
                lbl_ClosingDPID_Client.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding("Text",null,string.Format("{0}.{1}",nameof(TranMainSC),nameof(TranMainSC.CCLIENTBOID)), "{0}")
            });
                // Every output type other than Pdf, Print and Mail (Report, and the PRINT its
                // screen shows) builds pages through the base class, as does the single PDF
                // export. Pdf, Print and Mail output end once their own export or send is done.
                if (mainReportParam.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    // A single PDF builds all pages synchronously before exporting. The path is
                    // relative, so it resolves against the process's current directory.
                    if (!mainReportParam.ISCLIENTWISEPDF)
                    {
                        string fileName = string.Format(@"Templates\Reports\Loop\DPID_{0}.pdf", lblReportFileName.Value, lblSourcePath.Value);
                        base.CreateDocument(false);
                        base.ExportToPdf(fileName);
                    }
                    else
                    {
                        _lstMain = DataSource as List<TranMainSC>;
                        string pdfPath = Convert.ToString(base.Parameters["ReportSaveFilePath"].Value);
                        string PdftempPath = Convert.ToString(lblSourcePath.Value);
                        // Sorting by the first NDPID in each row's TblRptCdslDmSList, then
                        // grouping by CCLIENTBOID, yields one representative row per client,
                        // ordered by that client's lowest NDPID. For example, rows A(2), B(1),
                        // A(3) give B then A. A row whose TblRptCdslDmSList is null or empty makes
                        // the sort throw.
                        foreach (var tblRptBoOpenClose in _lstMain.OrderBy(x => x.TblRptCdslDmSList[0].NDPID).GroupBy(x => x.CCLIENTBOID).Select(x => x.FirstOrDefault()).ToList())
                        {
                            // All of the client's rows are collected from the full list, in their
                            // original order, not only the representative row.
                            var clientRows = _lstMain.Where(x => x.CCLIENTBOID == tblRptBoOpenClose.CCLIENTBOID).ToList();
                            if (clientRows.Count > 0)
                            {
                                // Swapping DataSource makes the following export render only this
                                // client's rows. After the loop, DataSource still holds the last
                                // client's rows.
                                this.DataSource = clientRows;
                                // For example, a save path of C:\Out and a client ID of 123 give
                                // C:\Out\DPID_123.pdf.
                                string finalFileName = string.Format(@"{0}\DPID_{1}" + ".pdf", pdfPath, tblRptBoOpenClose.CCLIENTBOID);
                                base.ExportToPdf(finalFileName);
                                ReportFileHelper.WriteFileForDigital(finalFileName, PdftempPath, pdfPath + ".pdf", null);
                                // Clearing the pages ensures the next client's export starts from
                                // an empty document instead of adding to this one.
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (mainReportParam.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    // Print output calls InitializeDataSource instead of the base CreateDocument.
                    InitializeDataSource();
                }
                else if (mainReportParam.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    // The report instance itself is passed to SendEmail, together with the mail
                    // list file name taken from the parameters.
                    string sendmailResp = ReportHelper.SendEmail(this, this.Parameters["MailListFileName"].Value.ToString());
                }
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Custom errors keep only their fault header in the message sent to the client.
                throw new FaultException(string.Format("Error occurs while rpt_TransactioHoldandClosed_Subreport_Address report Generation{0}", ex.FaultDetail.Header));
            }
            catch (Exception ex)
            {
                // Concatenating with an empty string turns the whole exception, including its
                // stack trace, into the fault message.
                throw new FaultException(string.Empty + ex);
            }
        }
    }
}
