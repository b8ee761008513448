/*
 * Produces one exported letter per client from the report's row list and drives the bands that
 * print each letter. Rpt_DsClnt_DW_5_BeforePrint splits the rows by CCLIENTBOID and points
 * DataSource at each client's rows in turn. For each client it exports through
 * ReportHelper.CreateDigitalSignature, with an optional PDF open password, and writes a
 * semicolon-delimited mail record for _Mail.csv in the data folder. During printing,
 * GroupHeader4_BeforePrint records lastClientId and shows or hides the authoriseSign, boPoa and
 * nominee sections from the matching row. The PrintPageInfo handlers compare lastClientId with a
 * cell to choose the page label and logo. Parameter and field names are read from the first row,
 * objWrapper[0], so that row must exist before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using CurrentModel = BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Account Opening Letter.
    /// </summary>
    public partial class ACOpenLet : XtraReport
    {
        /// <summary>
        /// Template text for cellBoData. DetailReportBand1_BeforePrint only reads it and writes a
        /// substituted copy to the cell, so the "DPtext" placeholder is still there for the next
        /// print.
        /// </summary>
        private string originalBO;

        private void Rpt_DsClnt_DW_5_BeforePrint()
        {
            try
            {
                // Needs at least two rows, because both the first and second rows supply a
                // DataMember. If DataSource is not this list type, objWrapper is null and the next
                // line throws inside the try.
                objWrapper = this.DataSource as List<CurrentModel.Reports.RptAccountOpeningAndWelComeLetterSC>;
                authoriseSignSection.DataMember = objWrapper[0]._STR;
                boPoaSection.DataMember = objWrapper[1]._STR;


                List<string> mailDataExportList = new List<string>();
                // The parameter name comes from the first row's _DATAFOLDERPATH field, and the
                // value is converted to a string for use as the output folder.
                string folderPath = Convert.ToString(this.Parameters[objWrapper[0]._DATAFOLDERPATH]!.Value);
                // Sorting before grouping keeps the SORTID order of each client's first row. For
                // example, rows A(1), B(2), A(3) give the clients A then B.
                var groupList = objWrapper.OrderBy(x => x.SORTID).GroupBy(x => x.CCLIENTBOID).Select(y => y.First()).ToList();

                // One timestamp is taken for the whole run and passed with every client's mail
                // record.
                var nowDateTime = $"{DateTime.Now}";
                mailDataExportList.Add(nowDateTime + Environment.NewLine);

                foreach (var item in groupList)
                {
                    List<CurrentModel.Reports.RptAccountOpeningAndWelComeLetterSC> _data = objWrapper.Where(i => i.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (_data != null && _data.Count > 0)
                    {
                        // Replacing DataSource limits the export to this client's rows. It is not
                        // restored, so after the loop it holds the last client's rows.
                        this.DataSource = _data;
                        string filePath1 = string.Empty;
                        filePath1 = $"{folderPath}";
                        // With folder "D:\out", client "123" and an output type that converts to
                        // "Pdf", the path is "D:\out\123ACCOPEN.pdf".
                        string exportReportPath = $@"{folderPath}\{item.CCLIENTBOID}ACCOPEN.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";
                        mailDataExportList.Add($"{item.CCLIENTBOID}ACCOPEN.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}");
                        // Ends up equal to exportReportPath; this copy is written into the mail
                        // record.
                        filePath1 = $@"{filePath1}\{item.CCLIENTBOID}ACCOPEN.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";

                        // This is the report's own PDF options object, so a password set for one
                        // client stays on it for later clients unless it is overwritten.
                        PdfExportOptions exportOption = this.ExportOptions.Pdf;
                        string encryptKey = string.Empty;
                        // A parameter value of 0 skips this whole block, so OpenPassword keeps
                        // whatever an earlier client or the designer left. A value that matches
                        // none of the three cases leaves encryptKey empty.
                        if (Convert.ToInt32(this.Parameters[objWrapper[0]._PDFPASSWORD]!.Value) != 0)
                        {
                            if (Convert.ToInt32(this.Parameters[objWrapper[0]._PDFPASSWORD]!.Value) == (int)CurrentModel.Reports.EnuPasswordType.DPID)
                            {
                                encryptKey = item.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(this.Parameters[objWrapper[0]._PDFPASSWORD]!.Value) == (int)CurrentModel.Reports.EnuPasswordType.NoPassward)
                            {
                                // The options are null here, so the password assignment below is
                                // skipped.
                                exportOption = null;
                            }
                            else if (Convert.ToInt32(this.Parameters[objWrapper[0]._PDFPASSWORD]!.Value) == (int)CurrentModel.Reports.EnuPasswordType.PANNumber)
                            {
                                encryptKey = item.CITPANNUMBERORIGNAL;
                            }

                            // A blank id or tax number clears OpenPassword on the shared options
                            // object.
                            if (exportOption != null)
                            {
                                exportOption.PasswordSecurityOptions.OpenPassword = encryptKey;
                            }
                        }

                        // Under NoPassward this receives null export options.
                        ReportHelper.CreateDigitalSignature(this, exportReportPath, exportOption, _data);

                        string mailDataExport = string.Empty;
                        // The record begins with the firm number, the filename parameter and the
                        // client id, separated by semicolons.
                        mailDataExport = $"{Convert.ToString(item.NFIRMNUMBER).Trim()};{Convert.ToString(this.Parameters[objWrapper[0]._FILENAME]!.Value)};{item.CCLIENTBOID}";
                        // The branch code must be non-empty, or Substring(0, 1) throws.
                        // CCLIENTNAME must be non-null for Trim, unlike the CC and BCC addresses,
                        // which fall back to empty.
                        mailDataExport = $"{mailDataExport};;02-12-2023;1;1;{(Convert.ToString(this.Parameters[objWrapper[0]._BRANCHCODE]!.Value).Substring(0, 1) != "B" ? "OFFLINE" : "BRJTS")};{item.CCLIENTNAME.Trim()} ;;{DateTime.Now.ToString("dd-MM-yyyy")};;;;;;;;;;;;";
                        mailDataExport = $"{mailDataExport};{filePath1};{string.Empty}{(item.CEMAILADDRESSCC ?? string.Empty).Trim()}";
                        // The original email is trimmed with no null check. The "\n" splits each
                        // client's record across two lines.
                        mailDataExport = $"{mailDataExport};{(item.CEMAILADDRESSBCC ?? string.Empty).Trim()};{item.CEMAILADDRESSORIGNAL.Trim()}" + "\n" + $"{item.CITPANNUMBERORIGNAL};DEMO_TMPLATE1_NSDLORA;{item.CBRANCHCODE};{item.CCLIENTTELNODIGITAL};.FWD2ETERIT.;.FWD2ETERIT.;.FWD2ETERIT.;";

                        // Called once per client, with the same timestamp and the same _Mail.csv
                        // path every time.
                        ReportFileHelper.WriteFileForDigital(mailDataExport, nowDateTime, $"{folderPath}\\_Mail.csv", null);
                    }

                    // Drops the pages built for this client before the next client's rows are
                    // bound.
                    this.Pages.Clear();
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Load Page
        /// </summary>
        /// <param name="e">e</param>
        private void Data_Page(int e)
        {
            // Rebuilds emailGroupHeader grouping from field names on the first row. A value of 0
            // groups by account number and then email; any other value groups by email only.
            switch (e)
            {
                case 0:

                    this.emailGroupHeader.GroupFields.Clear();
                    GroupField g4 = new GroupField(objWrapper[0]._ACCOUNTNUMBER);                   
                    this.emailGroupHeader.GroupFields.Add(g4);

                    GroupField g5 = new GroupField(objWrapper[0]._EMAIL);                    
                    this.emailGroupHeader.GroupFields.Add(g5);
                    break;

                case 1:
                    this.emailGroupHeader.GroupFields.Clear();
                    GroupField g1 = new GroupField(objWrapper[0]._EMAIL);                    
                    this.emailGroupHeader.GroupFields.Add(g1);


                    break;

                default:
                    this.emailGroupHeader.GroupFields.Clear();
                    GroupField g2 = new GroupField(objWrapper[0]._EMAIL);                    
                    this.emailGroupHeader.GroupFields.Add(g2);
                    break;
            }
        }
        private void GroupHeader4_BeforePrint(object sender, EventArgs e)
        {
            // The parameter Value must be a boxed int for this cast. When it equals 1, nothing
            // below runs, so lastClientId and section visibility keep the previous letter's
            // values.
            if ((int)this.Parameters[objWrapper[0]._HIDECOPYOFORIGINALPARAM].Value != 1)
            {
                // With DP "IN30" and client "1234" the lookup key is "IN301234". When both texts
                // are equal, the key is the DP number alone.
                var originalEmail = cellDpNumber.Text + cellClientId.Text;
                lastClientId = cellClientId.Text;

                if (cellDpNumber.Text == cellClientId.Text)
                {
                    originalEmail = cellDpNumber.Text;
                }
                // FirstOrDefault returns null when no row has this id, and the next line would
                // then throw.
                var emailContent = objWrapper.Where(i => i.CCLIENTBOID == originalEmail).FirstOrDefault();

                // Visibility is set explicitly in both branches, so a section hidden for one
                // client appears again for the next.
                if (emailContent.ReportAthoriseSignSC == null)
                {
                    this.authoriseSignSection.Visible = false;
                }
                else
                {
                    this.authoriseSignSection.Visible = true;
                }
                if (emailContent.ReportBoPoaSC == null)
                {
                    this.boPoaSection.Visible = false;
                }
                else
                {
                    this.boPoaSection.Visible = true;
                }
                // Each of the ten nominee sections is shown only when its nominee name is not
                // blank.
                if (string.IsNullOrWhiteSpace(emailContent.NM1CNOMINEENM))
                {
                    this.nomineeSection1.Visible = false;
                }
                else
                {
                    this.nomineeSection1.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM2CNOMINEENM))
                {
                    this.nomineeSection2.Visible = false;
                }
                else
                {
                    this.nomineeSection2.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM3CNOMINEENM))
                {
                    this.nomineeSection3.Visible = false;
                }
                else
                {
                    this.nomineeSection3.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM4CNOMINEENM))
                {
                    this.nomineeSection4.Visible = false;
                }
                else
                {
                    this.nomineeSection4.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM5CNOMINEENM))
                {
                    this.nomineeSection5.Visible = false;
                }
                else
                {
                    this.nomineeSection5.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM6CNOMINEENM))
                {
                    this.nomineeSection6.Visible = false;
                }
                else
                {
                    this.nomineeSection6.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM7CNOMINEENM))
                {
                    this.nomineeSection7.Visible = false;
                }
                else
                {
                    this.nomineeSection7.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM8CNOMINEENM))
                {
                    this.nomineeSection8.Visible = false;
                }
                else
                {
                    this.nomineeSection8.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM9CNOMINEENM))
                {
                    this.nomineeSection9.Visible = false;
                }
                else
                {
                    this.nomineeSection9.Visible = true;
                }
                if (string.IsNullOrWhiteSpace(emailContent.NM10CNOMINEENM))
                {
                    this.nomineeSection10.Visible = false;
                }
                else
                {
                    this.nomineeSection10.Visible = true;
                }
            }
        }

        private void DetailBand_BeforePrint(object sender, CancelEventArgs e)
        {
            // Hides the detail band as it is about to print; DetailBand_AfterPrint sets it back to
            // visible.
            this.detailBand.Visible = false;
        }

        private void DetailBand_AfterPrint(object sender, EventArgs e)
        {
            this.detailBand.Visible = true;
        }

        private void GroupHeader4_PrintPageInfo(object sender, CancelEventArgs e)
        {
            // Only parameter values 0 and 1 change the page label and logo; any other value leaves
            // them as they were.
            if (
            (int)this.Parameters[objWrapper[0]._HIDECOPYOFORIGINALPARAM].Value == 0 ||
            (int)this.Parameters[objWrapper[0]._HIDECOPYOFORIGINALPARAM].Value == 1)
            {
                if (isCdslLogo == false)
                {
                    // When lastClientId, set in GroupHeader4_BeforePrint, equals this cell's text,
                    // the page gets the "2/2" label and the brand logo from the application's
                    // Resource\Images folder. Otherwise it gets "1/2" and no logo.
                    if (lastClientId == cd4a0a0421429b09af68d1849ea5e2cf3.Text)
                    {
                        lblPageNo.Text = "2/2) Page No";
                        picBrandLogo.ImageUrl = $"{AppDomain.CurrentDomain.BaseDirectory}\\Resource\\Images\\Cc_brandLogo.png";
                    }
                    else
                    {
                        lblPageNo.Text = "1/2) Page No";
                        picBrandLogo.ImageUrl = null;
                    }
                }
            }
        }

        private void DetailBand_PrintPageInfo(object sender, CancelEventArgs e)
        {
            // Same rule as GroupHeader4_PrintPageInfo; both handlers must change together or
            // header and detail pages will disagree.
            if (
            (int)this.Parameters[objWrapper[0]._HIDECOPYOFORIGINALPARAM].Value == 0 ||
            (int)this.Parameters[objWrapper[0]._HIDECOPYOFORIGINALPARAM].Value == 1)
            {
                if (isCdslLogo == false)
                {
                    if (lastClientId == cd4a0a0421429b09af68d1849ea5e2cf3.Text)
                    {
                        lblPageNo.Text = "2/2) Page No";                        
                        picBrandLogo.ImageUrl = $"{AppDomain.CurrentDomain.BaseDirectory}\\Resource\\Images\\Cc_brandLogo.png";
                    }
                    else
                    {
                        lblPageNo.Text = "1/2) Page No";                        
                        picBrandLogo.ImageUrl = null;
                    }
                }
            }
        }

        private void DetailReportBand1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(originalBO))
            {
                var bodata = originalBO;
                var numberData = lblDpNumber.Text;
                // With the template "DP: DPtext" and lblDpNumber "12", the cell shows "DP: 12".
                bodata = bodata.Replace("DPtext", numberData);
                cellBoData.Text = bodata;

            }
        }

        private void GroupHeader4_BeforePrint_1(object sender, CancelEventArgs e)
        {
            // The cast yields null if the current row is not this model type, and the status check
            // below would then throw.
            currentRow = this.GetCurrentRow() as CurrentModel.Reports.RptAccountOpeningAndWelComeLetterSC;
            // Status 25, or status 21 with sub-status "105", selects the intermediary captions;
            // status 21 with any other sub-status falls through to the member captions.
            if (currentRow.NCUSTOMERSTATUSCODE == 25 || (currentRow.NCUSTOMERSTATUSCODE == 21 && currentRow.CCUSTOMERSUBSTATUSCODE == "105"))
            {
                cellMemberIdCaption.Text = "Intermediary ID: ";
                cellMemberId.Text = "EM2ETER";
                cellMemberCodeCaption.Text = "Intermediary:";
            }
            else
            {
                cellMemberIdCaption.Text = "Member ID: ";
                cellMemberId.Text = "IN202055";
                cellMemberCodeCaption.Text = "Member Code";
            }
        }

        /// <summary>
        /// Releases the designer's components container when disposing, and the base report in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
