/*
 * Builds the account opening and welcome letter by reshaping the designed layout from report
 * parameters before any page is generated, then sending the result to one output. The typed
 * parameter object in Parameters["Parameter"], together with several string, int and bool
 * parameters, decides which columns, cells and rows are removed, which labels, lines, pictures and
 * bands show, and which logo files load. The layout steps run in a fixed order: fee and frozen
 * columns, logos and notices, separator lines, subreport choice, the pRegBranch blocks, and
 * finally Data_Page. Output is a single PDF, one PDF per CBRANCHCD group added to a zip, an email
 * path, an emailed report or an ordinary page build, and exceptions are rethrown as
 * FaultException.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class ACOpenLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Overrides the page build so the layout is adjusted first. The base build is reached only
        /// through base.CreateDocument, because calling CreateDocument on this would re-enter this
        /// override. Only the last output branch passes buildPagesInBackground on; the single PDF
        /// always builds synchronously.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as cast gives null when the parameter holds another type or nothing. The
                // first member read on it then throws, and the general catch turns that into a
                // FaultException.
                RptAccountOpeningAndWelComeLetterParamSC rptAccountOpeningAndWelComeLetterParamSC = Parameters["Parameter"].Value as RptAccountOpeningAndWelComeLetterParamSC;
                // objWrapper keeps the full row list. The client-wise PDF path reads the data
                // source again before grouping it.
                objWrapper = base.DataSource as List<RptAccountOpeningAndWelComeLetterSC>;
                // Both detail bands are bound to the DETAILS member before any band is shown or
                // hidden.
                NewLedPage1.DataMember = Constants.DETAILS;
                NewLedPage2.DataMember = Constants.DETAILS;
                // Convert.ToString turns a null parameter into an empty string, so anything but
                // exactly "Y" (case-sensitive) hides the extra page break and xrLabel124. The
                // pRegBranch 0 block later hides xrPageBreak1 again, whatever this test decides.
                if (Convert.ToString(Parameters["pRejectionLetter"].Value) == "Y")
                {
                    xrPageBreak1.Visible = true;
                    xrLabel124.Visible = true;
                }
                else
                {
                    xrPageBreak1.Visible = false;
                    xrLabel124.Visible = false;
                }
                // Copies the CDSL logo flag into the class field isCdslLogo.
                isCdslLogo = rptAccountOpeningAndWelComeLetterParamSC.IsCdslLogo;
                // Without fees the two fee columns are removed. DeleteColumn removes the whole
                // column that each given cell belongs to, and the remaining cells then get fixed
                // widths so the freed space is spread over them.
                if (!rptAccountOpeningAndWelComeLetterParamSC.IsFee)
                {
                    xrTable3.DeleteColumn(xrTableCell21);
                    xrTable3.DeleteColumn(xrTableCell68);
                    xrTableCell69.WidthF = 90f;
                    xrTableCell60.WidthF = 90f;
                    xrTableCell58.WidthF = 80f;
                    xrTableCell61.WidthF = 111f;
                    xrTableCell59.WidthF = 98f;
                    xrTableCell70.WidthF = 170f;
                }
                // Frozen columns get the same treatment. When both flags are false, four columns
                // go and both width sets are applied, with the frozen set applied last.
                if (!rptAccountOpeningAndWelComeLetterParamSC.IsFrozon)
                {
                    xrTable3.DeleteColumn(xrTableCell22);
                    xrTable3.DeleteColumn(xrTableCell74);
                    xrTableCell72.WidthF = 90f;
                    xrTableCell75.WidthF = 283f;
                    xrTableCell71.WidthF = 99f;
                    xrTableCell73.WidthF = 165f;
                    xrTableCell56.WidthF = 81f;
                    xrTableCell48.WidthF = 76f;
                }
                // pAutId is compared as text with one fixed identifier. Only that value loads logo
                // images and the URN notice; every other value clears the lblp values and the top
                // picture instead.
                if (Convert.ToString(Parameters["pAutId"].Value) == "10297")
                {
                    // For NDPID 48800 the top picture is moved and resized to a 185.5 by 61 box,
                    // and Squeeze shrinks a larger image to fit that box.
                    if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 48800)
                    {
                        xrPictureBox3.LocationFloat = new PointFloat(595.1456f, 0);
                        xrPictureBox3.SizeF = new SizeF(185.4995f, 61f);
                        xrPictureBox3.Sizing = ImageSizeMode.Squeeze;
                    }
                    // Both pictures take the same company logo path from MainMDI.
                    xrPictureBox3.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    xrPictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // The (int) casts need the parameter to hold a boxed int; a long or a string
                    // throws InvalidCastException, which the general catch reports. Branches 0 and
                    // 1 load CDSLLogo.jpeg from ResourcesF\FileDownLoad under the application base
                    // directory whatever IsCdslLogo holds, and any other branch loads the migrated
                    // logo from the same folder.
                    if ((int)Parameters["pRegBranch"].Value == 0 || (int)Parameters["pRegBranch"].Value == 1)
                    {
                        if (rptAccountOpeningAndWelComeLetterParamSC.IsCdslLogo)
                            xrPictureBox4.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\CDSLLogo.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                        else
                            xrPictureBox4.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\CDSLLogo.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                    else
                    {
                        xrPictureBox4.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\EDSMigratedLogo.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                    // A blank or whitespace pLogo, and any value other than "Y", end the same way:
                    // the three notice labels and the three pictures are emptied and hidden.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["pLogo"].Value)))
                    {
                        // With "Y", the same image goes into three pictures and the same notice
                        // goes into three labels, each with the trimmed pURN value inserted. A
                        // null pURN becomes an empty string through Convert.ToString, so Trim does
                        // not throw.
                        if (Convert.ToString(Parameters["pLogo"].Value) == "Y")
                        {
                            xrPictureBox5.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\Obletix.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                            xrPictureBox6.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\Obletix.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                            xrPictureBox7.ImageUrl = string.Format(@"{0}ResourcesF\FileDownLoad\Obletix.jpeg", AppDomain.CurrentDomain.BaseDirectory);
                            xrLabel66.Text = "For positive confirmation of the action initiated by you, please verify on the CDSL web-site i.e. https://services.cdslindia.com/SAST/index.jsp using the URN Check option on the left hand side of the page : " + Convert.ToString(Parameters["pURN"].Value).Trim() + ". For any further clarification please contact Obletix helpline : 0000000000/1";
                            xrLabel8.Text = "For positive confirmation of the action initiated by you, please verify on the CDSL web-site i.e. https://services.cdslindia.com/SAST/index.jsp using the URN Check option on the left hand side of the page : " + Convert.ToString(Parameters["pURN"].Value).Trim() + ". For any further clarification please contact Obletix helpline : 0000000000/1";
                            xrLabel93.Text = "For positive confirmation of the action initiated by you, please verify on the CDSL web-site i.e. https://services.cdslindia.com/SAST/index.jsp using the URN Check option on the left hand side of the page : " + Convert.ToString(Parameters["pURN"].Value).Trim() + ". For any further clarification please contact Obletix helpline : 0000000000/1";
                        }
                        else
                        {
                            xrLabel66.Text = string.Empty;
                            xrLabel8.Text = string.Empty;
                            xrLabel93.Text = string.Empty;
                            xrPictureBox5.ImageUrl = string.Empty;
                            xrPictureBox6.ImageUrl = string.Empty;
                            xrPictureBox7.ImageUrl = string.Empty;
                            xrPictureBox5.Visible = false;
                            xrPictureBox6.Visible = false;
                            xrPictureBox7.Visible = false;
                            xrLabel66.Visible = false;
                            xrLabel8.Visible = false;
                            xrLabel93.Visible = false;
                        }
                    }
                    else
                    {
                        xrLabel66.Text = string.Empty;
                        xrLabel8.Text = string.Empty;
                        xrLabel93.Text = string.Empty;
                        xrPictureBox5.ImageUrl = string.Empty;
                        xrPictureBox6.ImageUrl = string.Empty;
                        xrPictureBox7.ImageUrl = string.Empty;
                        xrPictureBox5.Visible = false;
                        xrPictureBox6.Visible = false;
                        xrPictureBox7.Visible = false;
                        xrLabel66.Visible = false;
                        xrLabel8.Visible = false;
                        xrLabel93.Visible = false;
                    }
                }
                else
                {
                    // Outside that identifier, a positive pImageH sets xrLabel55's height; for
                    // example, 40 makes it 40 high. Zero, a negative value or null (which converts
                    // to 0) leaves the designed height, and a non-numeric value throws in
                    // Convert.ToInt32 and is reported through the catch.
                    lblp8.Value = string.Empty;
                    lblp9.Value = string.Empty;
                    lblp10.Value = string.Empty;
                    xrPictureBox3.ImageUrl = null;
                    if (Convert.ToInt32(Parameters["pImageH"].Value) > 0)
                        xrLabel55.HeightF = Convert.ToInt32(Parameters["pImageH"].Value);
                }
                // The (bool) cast needs a boxed bool. When fee welcome letters are not required,
                // the four separator lines are hidden.
                if (!(bool)Parameters["pFeeWelcomeLetterRequired"].Value)
                {
                    xrLine2.Visible = false;
                    xrLine21.Visible = false;
                    xrLine9.Visible = false;
                    xrLine23.Visible = false;
                }

                // Each repeat of NewLedPage starts a new page except the first, so the first entry
                // shares a page with what precedes it. The first arm of the pRegBranch 1 block
                // switches this to a break after each entry except the last.
                NewLedPage.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                // Exactly one of the two subreports survives. NDPID 16000 disposes xrSubreport10
                // and keeps xrSubreport11, and every other NDPID does the reverse.
                if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 16000)
                {
                    xrSubreport10.Dispose();
                }
                else
                {
                    xrSubreport11.Dispose();
                }
                // pRegBranch 0 block. Substring(0, 1) needs pOpType to hold at least one
                // character; a null or empty value throws ArgumentOutOfRangeException, reported
                // through the catch. First letters other than O and R take the first arm, which
                // shows the NewLedPage band set, while O and R show xrPictureBox8 instead.
                if ((int)Parameters["pRegBranch"].Value == 0)
                {
                    if (Convert.ToString(Parameters["pOpType"].Value).Substring(0, 1) != "O" && Convert.ToString(Parameters["pOpType"].Value).Substring(0, 1) != "R")
                    {
                        xrLabel11.Visible = true;
                        xrLabel12.Visible = true;
                        NewLedPage.Visible = true;
                        NewLedPage3.Visible = true;
                        xrPictureBox8.Visible = false;
                        xrPageBreak1.Visible = false;
                        xrLabel41.Visible = false;
                        xrLabel20.Visible = true;
                        // xrLabel25 follows the IsDig flag.
                        if (rptAccountOpeningAndWelComeLetterParamSC.IsDig)
                            xrLabel25.Visible = true;
                        else
                            xrLabel25.Visible = false;

                        // With a joint holder, xrLabel12 is hidden again right after being shown.
                        if (Convert.ToString(Parameters["pJntHolder"].Value) == "Y")
                            xrLabel12.Visible = false;

                        // NDPID 16000 gets its own wording and layout. The help lines go into the
                        // field helpLinesText joined by Environment.NewLine, several labels get
                        // fixed text centred in their boxes, and NewLedPage9 is shown.
                        if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 16000)
                        {
                            xrLine17.Visible = false;
                            xrLabel118.Visible = true;
                            xrLabel119.Text = "";
                            helpLinesText = "Enabling internet transactions" + Environment.NewLine +
                                "Adding demat products and services" + Environment.NewLine +
                                "Adding bank account, nominee and other account details" + Environment.NewLine +
                                "In case your pack does not have a plain paper cheque";
                            xrLabel18.Text = "In case of queries, please send a mail to care@bank.example with your Client ID and Folio No.";
                            xrLabel15.Text = "Dear Investor,";
                            xrLabel45.Text = "My Account";
                            xrTableCell171.Text = "September 10, 2025";
                            // Only xrTableCell113 leaves xrTable34 here. The non-16000 arm removes
                            // it together with xrTableCell103 and xrTableCell115 and then drops
                            // the whole row.
                            xrTable34.DeleteCell(xrTableCell113);
                            xrTableCell115.Text = "";
                            xrLabel18.TextAlignment = TextAlignment.MiddleCenter;
                            xrLabel15.TextAlignment = TextAlignment.MiddleCenter;
                            xrLabel45.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableCell171.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableCell115.TextAlignment = TextAlignment.MiddleRight;
                            NewLedPage9.Visible = true;
                            // xrLabel121 is built only from line breaks and empty strings, so it
                            // shows no visible text and only takes up the vertical space of those
                            // lines.
                            xrLabel121.Text = Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine +
                                "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine + "";
                            xrLabel122.Text = "";
                            xrLabel123.Text = "";
                            xrTableCell263.Text = "";
                            // The two cells are deleted from their rows rather than hidden. The
                            // pRegBranch 1 version of this arm only sets them invisible.
                            NewLedPage10.DeleteCell(xrTableCell53);
                            xrTable19.DeleteCell(xrTableCell263);
                            xrLine19.Visible = false;
                            // Here NewLedPage9 breaks before each entry but the first. The four
                            // controls made visible at the start of this arm are then disposed,
                            // where pRegBranch 1 only hides them.
                            NewLedPage9.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            xrLabel11.Dispose();
                            NewLedPage.Dispose();
                            xrLabel12.Dispose();
                            NewLedPage3.Dispose();
                            xrLabel125.Visible = true;
                            xrLabel126.Visible = true;
                        }
                        else
                        {
                            // Other NDPIDs hide NewLedPage9 and strip two cells each from
                            // NewLedPage4, 5 and 6 and three each from xrTable40 and xrTable34,
                            // then drop those last two rows from xrTable32.
                            xrLabel118.Visible = false;
                            NewLedPage9.Visible = false;
                            NewLedPage4.DeleteCell(xrTableCell20);
                            NewLedPage4.DeleteCell(xrTableCell54);
                            NewLedPage5.DeleteCell(xrTableCell29);
                            NewLedPage5.DeleteCell(xrTableCell36);
                            NewLedPage6.DeleteCell(xrTableCell50);
                            NewLedPage6.DeleteCell(xrTableCell47);
                            xrTable40.DeleteCell(xrTableCell171);
                            xrTable40.DeleteCell(xrTableCell20_173);
                            xrTable40.DeleteCell(xrTableCell40);
                            xrTable34.DeleteCell(xrTableCell103);
                            xrTable34.DeleteCell(xrTableCell113);
                            xrTable34.DeleteCell(xrTableCell115);

                            // Collapsing the two rows: the height h is read from xrTable34 before
                            // it is deleted, xrTable31 moves up by 2h to close the gap, and
                            // xrLabel56 gets 110 - 2h. For h = 20, xrTable31 rises 40 and
                            // xrLabel56 becomes 70 high. Both removed rows are counted with
                            // xrTable34's height.
                            float ifloat;
                            ifloat = xrTable34.HeightF;
                            xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                            xrTable32.DeleteRow(xrTable34);
                            xrTable32.DeleteRow(xrTable40);
                            xrLabel56.HeightF = (110 - ifloat * 2);
                        }
                        // For NDPID 37600, xrLabel69's Text is bound to the pProductId1 field of
                        // the report data; passing null as the binding's data source leaves it to
                        // the report's own DataSource.
                        if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 37600)
                        {
                            xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "pProductId1")});
                        }
                        // Fee letters outside 37600 bind both product labels. Any other case hides
                        // NewLedPage3, including every 37600 letter, because the second test is
                        // then false.
                        if (rptAccountOpeningAndWelComeLetterParamSC.IsFee && rptAccountOpeningAndWelComeLetterParamSC.NDPID != 37600)
                        {
                            xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "pProductId1")});
                            xrLabel676.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "pProductId2")});
                        }
                        else
                        {
                            NewLedPage3.Visible = false;
                        }
                    }
                    else
                    {
                        // O and R types on branch 0 hide the NewLedPage band set and show
                        // xrPictureBox8. They collapse the same rows as the non-16000 arm, with
                        // the same 110 - 2h height for xrLabel56.
                        xrLabel11.Visible = false;
                        xrLabel12.Visible = false;
                        NewLedPage.Visible = false;
                        NewLedPage3.Visible = false;
                        xrPictureBox8.Visible = true;
                        xrPageBreak1.Visible = false;
                        xrLabel41.Visible = false;
                        xrLabel118.Visible = false;
                        NewLedPage9.Visible = false;
                        NewLedPage4.DeleteCell(xrTableCell20);
                        NewLedPage4.DeleteCell(xrTableCell54);
                        NewLedPage5.DeleteCell(xrTableCell29);
                        NewLedPage5.DeleteCell(xrTableCell36);
                        NewLedPage6.DeleteCell(xrTableCell50);
                        NewLedPage6.DeleteCell(xrTableCell47);
                        xrTable40.DeleteCell(xrTableCell171);
                        xrTable40.DeleteCell(xrTableCell20_173);
                        xrTable40.DeleteCell(xrTableCell40);
                        xrTable34.DeleteCell(xrTableCell103);
                        xrTable34.DeleteCell(xrTableCell113);
                        xrTable34.DeleteCell(xrTableCell115);

                        float ifloat_2;
                        ifloat_2 = xrTable34.HeightF;
                        xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                        xrTable32.DeleteRow(xrTable34);
                        xrTable32.DeleteRow(xrTable40);
                        xrLabel56.HeightF = (110 - ifloat_2 * 2);

                        if (rptAccountOpeningAndWelComeLetterParamSC.IsDig)
                            xrLabel25.Visible = true;
                        else
                            xrLabel25.Visible = false;
                        if (Convert.ToString(Parameters["pJntHolder"].Value) == "Y")
                            xrLabel12.Visible = false;
                    }
                }
                if ((int)Parameters["pRegBranch"].Value == 1)
                {
                    // Branch 1 with a first letter other than O or R shows the NewLedPage band
                    // set, hides the xrLabel20 to xrLabel38 block and both detail bands, and makes
                    // NewLedPage break after each entry except the last instead of before each
                    // entry but the first.
                    if (Convert.ToString(Parameters["pOpType"].Value).Substring(0, 1) != "O" && Convert.ToString(Parameters["pOpType"].Value).Substring(0, 1) != "R")
                    {
                        NewLedPage.PageBreak = PageBreak.AfterBandExceptLastEntry;
                        xrLabel11.Visible = true;
                        xrLabel12.Visible = true;
                        NewLedPage.Visible = true;
                        NewLedPage3.Visible = true;
                        xrPictureBox8.Visible = false;
                        xrLabel50.Visible = false;
                        xrLabel25.Visible = false;
                        xrLabel20.Visible = false;
                        xrLabel26.Visible = false;
                        xrLabel27.Visible = false;
                        xrLabel28.Visible = false;
                        xrLabel29.Visible = false;
                        xrLabel30.Visible = false;
                        xrLabel31.Visible = false;
                        xrLabel32.Visible = false;
                        xrLabel33.Visible = false;
                        xrLabel34.Visible = false;
                        xrLabel35.Visible = false;
                        xrLabel36.Visible = false;
                        xrLabel37.Visible = false;
                        xrLabel38.Visible = false;
                        NewLedPage1.Visible = false;
                        NewLedPage2.Visible = false;

                        if (Convert.ToString(Parameters["pJntHolder"].Value) == "Y")
                            xrLabel12.Visible = false;

                        // The 16000 wording mirrors branch 0, with these differences:
                        // xrTableCell263, xrTableCell53 and the NewLedPage band set are only
                        // hidden, not deleted or disposed, xrLabel122 and xrLabel123 keep their
                        // text, and NewLedPage9 breaks after each entry except the last.
                        if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 16000)
                        {
                            xrLine17.Visible = false;
                            xrLabel118.Visible = true;
                            xrLabel119.Text = "";
                            helpLinesText = "Enabling internet transactions" + Environment.NewLine +
                                "Adding demat products and services" + Environment.NewLine +
                                "Adding bank account, nominee and other account details" + Environment.NewLine +
                                "In case your pack does not have a plain paper cheque";
                            xrLabel18.Text = "In case of queries, please send a mail to care@bank.example with your Client ID and Folio No.";
                            xrLabel15.Text = "Dear Investor,";
                            xrLabel45.Text = "My Account";
                            xrTableCell171.Text = "September 10, 2025";
                            xrTable34.DeleteCell(xrTableCell113);
                            xrTableCell115.Text = "";
                            xrLabel18.TextAlignment = TextAlignment.MiddleCenter;
                            xrLabel15.TextAlignment = TextAlignment.MiddleCenter;
                            xrLabel45.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableCell171.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableCell115.TextAlignment = TextAlignment.MiddleRight;
                            NewLedPage9.Visible = true;
                            xrLabel121.Text = Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine +
                                "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine +
                                "" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + Environment.NewLine + "";
                            xrTableCell263.Visible = false;
                            xrTableCell53.Visible = false;
                            xrLine19.Visible = false;
                            NewLedPage9.PageBreak = PageBreak.AfterBandExceptLastEntry;
                            xrLabel11.Visible = false;
                            NewLedPage.Visible = false;
                            xrLabel12.Visible = false;
                            NewLedPage3.Visible = false;
                        }
                        else
                        {
                            // Same cell removal and row collapse as branch 0, with xrLabel56 again
                            // set to 110 - 2h.
                            xrLabel118.Visible = false;
                            NewLedPage9.Visible = false;
                            NewLedPage4.DeleteCell(xrTableCell20);
                            NewLedPage4.DeleteCell(xrTableCell54);
                            NewLedPage5.DeleteCell(xrTableCell29);
                            NewLedPage5.DeleteCell(xrTableCell36);
                            NewLedPage6.DeleteCell(xrTableCell50);
                            NewLedPage6.DeleteCell(xrTableCell47);
                            xrTable40.DeleteCell(xrTableCell171);
                            xrTable40.DeleteCell(xrTableCell20_173);
                            xrTable40.DeleteCell(xrTableCell40);
                            xrTable34.DeleteCell(xrTableCell103);
                            xrTable34.DeleteCell(xrTableCell113);
                            xrTable34.DeleteCell(xrTableCell115);

                            float ifloat_3;
                            ifloat_3 = xrTable34.HeightF;
                            xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                            xrTable32.DeleteRow(xrTable34);
                            xrTable32.DeleteRow(xrTable40);
                            xrLabel56.HeightF = (110 - ifloat_3 * 2);
                        }
                        // Unlike branch 0, there is no fee test here. NDPID 37600 binds only
                        // xrLabel69 and leaves NewLedPage3 visible, and every other NDPID hides
                        // NewLedPage3.
                        if (rptAccountOpeningAndWelComeLetterParamSC.NDPID == 37600)
                        {
                            xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "pProductId1")});
                        }
                        else
                        {
                            NewLedPage3.Visible = false;
                        }
                    }
                    else
                    {
                        // O and R types on branch 1 hide the same label block and NewLedPage2,
                        // leave NewLedPage1 untouched, also hide xrLabel39, show xrPictureBox8 and
                        // collapse the rows with the same arithmetic.
                        xrLabel11.Visible = false;
                        xrLabel12.Visible = false;
                        NewLedPage.Visible = false;
                        NewLedPage3.Visible = false;
                        xrPictureBox8.Visible = true;
                        xrLabel50.Visible = false;
                        xrLabel25.Visible = false;
                        xrLabel20.Visible = false;
                        xrLabel26.Visible = false;
                        xrLabel27.Visible = false;
                        xrLabel28.Visible = false;
                        xrLabel29.Visible = false;
                        xrLabel30.Visible = false;
                        xrLabel31.Visible = false;
                        xrLabel32.Visible = false;
                        xrLabel33.Visible = false;
                        xrLabel34.Visible = false;
                        xrLabel35.Visible = false;
                        xrLabel36.Visible = false;
                        xrLabel37.Visible = false;
                        xrLabel38.Visible = false;
                        NewLedPage2.Visible = false;
                        xrLabel118.Visible = false;
                        NewLedPage9.Visible = false;
                        NewLedPage4.DeleteCell(xrTableCell20);
                        NewLedPage4.DeleteCell(xrTableCell54);
                        NewLedPage5.DeleteCell(xrTableCell29);
                        NewLedPage5.DeleteCell(xrTableCell36);
                        NewLedPage6.DeleteCell(xrTableCell50);
                        NewLedPage6.DeleteCell(xrTableCell47);
                        xrTable40.DeleteCell(xrTableCell171);
                        xrTable40.DeleteCell(xrTableCell20_173);
                        xrTable40.DeleteCell(xrTableCell40);
                        xrTable34.DeleteCell(xrTableCell103);
                        xrTable34.DeleteCell(xrTableCell113);
                        xrTable34.DeleteCell(xrTableCell115);

                        float ifloat_4;
                        ifloat_4 = xrTable34.HeightF;
                        xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                        xrTable32.DeleteRow(xrTable34);
                        xrTable32.DeleteRow(xrTable40);
                        xrLabel39.Visible = false;
                        xrLabel56.HeightF = (110 - ifloat_4 * 2);

                        if (Convert.ToString(Parameters["pJntHolder"].Value) == "Y")
                            xrLabel12.Visible = false;
                    }
                }
                // pRegBranch 2 block. Only an O first letter is tested here, and both arms show
                // xrLabel20, xrLabel50 and the labels xrLabel26 to xrLabel38, hide the NewLedPage
                // band set and xrPictureBox8, and collapse the rows as in the other branches. This
                // block also reads the first letter with Substring, so an empty pOpType throws.
                if ((int)Parameters["pRegBranch"].Value == 2)
                {
                    if (Convert.ToString(Parameters["pOpType"].Value).Substring(0, 1) != "O")
                    {
                        xrLabel11.Visible = false;
                        xrLabel12.Visible = false;
                        NewLedPage.Visible = false;
                        NewLedPage3.Visible = false;
                        xrPictureBox8.Visible = false;
                        xrLabel50.Visible = true;
                        xrLabel20.Visible = true;
                        xrLabel26.Visible = true;
                        xrLabel37.Visible = true;
                        xrLabel27.Visible = true;
                        xrLabel28.Visible = true;
                        xrLabel29.Visible = true;
                        xrLabel30.Visible = true;
                        xrLabel31.Visible = true;
                        xrLabel32.Visible = true;
                        xrLabel33.Visible = true;
                        xrLabel34.Visible = true;
                        xrLabel35.Visible = true;
                        xrLabel36.Visible = true;
                        xrLabel38.Visible = true;
                        xrLabel118.Visible = false;
                        NewLedPage9.Visible = false;
                        NewLedPage4.DeleteCell(xrTableCell20);
                        NewLedPage4.DeleteCell(xrTableCell54);
                        NewLedPage5.DeleteCell(xrTableCell29);
                        NewLedPage5.DeleteCell(xrTableCell36);
                        NewLedPage6.DeleteCell(xrTableCell50);
                        NewLedPage6.DeleteCell(xrTableCell47);
                        xrTable40.DeleteCell(xrTableCell171);
                        xrTable40.DeleteCell(xrTableCell20_173);
                        xrTable40.DeleteCell(xrTableCell40);
                        xrTable34.DeleteCell(xrTableCell103);
                        xrTable34.DeleteCell(xrTableCell113);
                        xrTable34.DeleteCell(xrTableCell115);

                        float ifloat_5;
                        ifloat_5 = xrTable34.HeightF;
                        xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                        xrTable32.DeleteRow(xrTable34);
                        xrTable32.DeleteRow(xrTable40);
                        xrLabel56.HeightF = (110 - ifloat_5 * 2);
                    }
                    else
                    {
                        xrLabel11.Visible = false;
                        xrLabel12.Visible = false;
                        NewLedPage.Visible = false;
                        NewLedPage3.Visible = false;
                        xrPictureBox8.Visible = false;
                        xrLabel50.Visible = true;
                        xrLabel20.Visible = true;
                        xrLabel26.Visible = true;
                        xrLabel37.Visible = true;
                        xrLabel27.Visible = true;
                        xrLabel28.Visible = true;
                        xrLabel29.Visible = true;
                        xrLabel30.Visible = true;
                        xrLabel31.Visible = true;
                        xrLabel32.Visible = true;
                        xrLabel33.Visible = true;
                        xrLabel34.Visible = true;
                        xrLabel35.Visible = true;
                        xrLabel36.Visible = true;
                        xrLabel38.Visible = true;
                        xrLabel118.Visible = false;
                        NewLedPage9.Visible = false;
                        NewLedPage4.DeleteCell(xrTableCell20);
                        NewLedPage4.DeleteCell(xrTableCell54);
                        NewLedPage5.DeleteCell(xrTableCell29);
                        NewLedPage5.DeleteCell(xrTableCell36);
                        NewLedPage6.DeleteCell(xrTableCell50);
                        NewLedPage6.DeleteCell(xrTableCell47);
                        xrTable40.DeleteCell(xrTableCell171);
                        xrTable40.DeleteCell(xrTableCell20_173);
                        xrTable40.DeleteCell(xrTableCell40);
                        xrTable34.DeleteCell(xrTableCell103);
                        xrTable34.DeleteCell(xrTableCell113);
                        xrTable34.DeleteCell(xrTableCell115);

                        float ifloat_6;
                        ifloat_6 = xrTable34.HeightF;
                        xrTable31.TopF -= (xrTable34.HeightF + xrTable34.HeightF);
                        xrTable32.DeleteRow(xrTable34);
                        xrTable32.DeleteRow(xrTable40);
                        xrLabel56.HeightF = (110 - ifloat_6 * 2);
                    }

                    // xrLabel25 follows IsDig for both operation types on branch 2.
                    if (rptAccountOpeningAndWelComeLetterParamSC.IsDig)
                        xrLabel25.Visible = true;
                    else
                        xrLabel25.Visible = false;
                }

                // Data_Page runs after all layout changes, with pLetterFormat converted to int
                // (null becomes 0). A pRegBranch outside 0 to 2 reaches this point with none of
                // the branch blocks applied.
                Data_Page(Convert.ToInt32(Parameters["pLetterFormat"].Value));
                if (rptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The detail bands are bound to DETAILS again just before export.
                    NewLedPage1.DataMember = Constants.DETAILS;
                    NewLedPage2.DataMember = Constants.DETAILS;
                    if (rptAccountOpeningAndWelComeLetterParamSC.ISCLIENTWISEPDF == false)
                    {
                        // Single-file PDF: the name is pFILEPATH\pAPLOCATION.pdf, and
                        // base.CreateDocument(false) builds every page synchronously so the export
                        // sees the complete document.
                        string FileName = string.Format(@"{0}\{1}.pdf", pFILEPATH.Value, pAPLOCATION.Value);
                        base.CreateDocument(false);
                        base.ExportToPdf(FileName);
                    }
                    else
                    {
                        // Client-wise PDF splits the rows by CBRANCHCD. Ordering by NDPID and
                        // taking the first row of each group picks the lowest-NDPID row as the
                        // representative of each code, and each pass exports every row with that
                        // code. Rows with codes A, A, B give two files, the first holding two
                        // rows, each named after its representative's CCLIENTBOID.
                        objWrapper = base.DataSource as List<RptAccountOpeningAndWelComeLetterSC>;
                        // rptpath is the folder for the files and the base of the zip name rptpath
                        // + ".zip". pAPLOCATION is passed on as the second argument of
                        // WriteFileForDigital.
                        string pAPLOCATION1 = Convert.ToString(Parameters["rptpath"].Value);
                        string apLocation = Convert.ToString(pAPLOCATION.Value);
                        foreach (var item in objWrapper.OrderBy(x => x.NDPID).GroupBy(x => x.CBRANCHCD).Select(x => x.FirstOrDefault()).ToList())
                        {
                            List<RptAccountOpeningAndWelComeLetterSC> objTemp = objWrapper.Where(x => x.CBRANCHCD == item.CBRANCHCD).ToList();
                            if (objTemp != null)
                            {
                                if (objTemp.Count > 0)
                                {
                                    // Replacing DataSource with the subset narrows the next export
                                    // to that group, so after the loop base.DataSource holds the
                                    // last group.
                                    base.DataSource = objTemp;
                                    string FileName = string.Format(@"{0}/{1}.pdf", pAPLOCATION1, item.CCLIENTBOID);
                                    base.ExportToPdf(FileName);
                                    // Each file goes to WriteFileForDigital right after its
                                    // export, and the page list is then cleared so the next
                                    // group's export starts without this group's pages.
                                    ReportFileHelper.WriteFileForDigital(FileName, apLocation, pAPLOCATION1 + ".zip", null);
                                    base.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (rptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // EMAIL output calls Rpt_DsClnt_DW_5_BeforePrint, and this method does no page
                    // build of its own for it.
                    Rpt_DsClnt_DW_5_BeforePrint();
                }
                else if (rptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.EMAILWITHATTACHMENT)
                {
                    // The report itself is passed to ReportHelper.SendEmail with the EmailAddress
                    // parameter. ToString on a null value throws, and the catch reports it.
                    var emailStatus = ReportHelper.SendEmail(this, Parameters["EmailAddress"].Value.ToString());
                }
                // Every output type other than PDF, EMAIL and EMAILWITHATTACHMENT builds pages
                // for display here; those return after their export or send (the single PDF
                // builds its pages just before its export).
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException lce)
            {
                // CustomException must come before the general handler, which would otherwise take
                // it, and only its FaultDetail.Header text reaches the caller.
                throw new System.ServiceModel.FaultException("Error Message : " + lce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other exception, including the cast, conversion and Substring failures
                // above, is sent as its full ToString text, stack trace included.
                throw new System.ServiceModel.FaultException(string.Empty + ex.ToString());
            }
        }
    }
}
