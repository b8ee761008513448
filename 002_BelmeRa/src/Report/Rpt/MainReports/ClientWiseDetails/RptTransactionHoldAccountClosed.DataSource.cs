/*
 * Splits an account-closing-letter report into one output per client, writes a text record for
 * each, and adjusts labels while the report prints. InitializeDataSource binds the detail bands
 * and reads the report's rows as a list of TranMainSC. For each distinct CCLIENTBOID it narrows
 * DataSource to that client's rows, picks a PDF open password from the UserPasswordPDF parameter,
 * and passes the report to ReportHelper.CreateDigitalSignature. It then writes a text entry
 * through ReportFileHelper. The BeforePrint handlers fill caption labels when HeaderSwitchOff is
 * 1, and ModuleCheckParameterChange shows or hides nominee fields using the list
 * InitializeDataSource stored in tranMainSCDataModelList.
 */
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using BelmeRa.Report.Helper;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;

    /// <summary>
    // RptTransactionHoldAccountClosed --RptTransactionHoldAccountClosed class inherit <see cref="T:DevExpress.XtraReports.UI.XtraReport" />
    /// </summary>
    public partial class RptTransactionHoldAccountClosed : DevExpress.XtraReports.UI.XtraReport
    {
        // What opens the PDF (the UserPasswordPDF parameter: 0 none, 1 the BOID, 2 no options, 3 the PAN), the data members
        // of the closing-letter sections (each value's name is the member name) and the row whose member name a binding uses.
        internal enum ReportChoosePasswordInPDFFileEnum
        {
            ByNone = 0,
            ByBOID = 1,
            ByEmpty = 2,
            ByPAN = 3
        }
        internal enum TableConstant
        {
            ClosedAccount,
            ClosedAccountNominee
        }
        internal class CompanyClientQSC
        {
            internal string CFIRSTHOLDERNAME_P { get; set; }
            internal string CSECONDHOLDERNAME_P { get; set; }
        }
        // The ReportParameterDeclaration names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ReportParameterDeclaration
        {
            internal static class AccountClosingLetter
            {
                internal const string ReportOutputTypeFolder = nameof(ReportOutputTypeFolder);
                internal const string UserPasswordPDF = nameof(UserPasswordPDF);
                internal const string HeaderSwitchOff = nameof(HeaderSwitchOff);
            }
        }
        // The ConstStore names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ConstStore
        {
            internal const string ReportTransactionPath = nameof(ReportTransactionPath);
            internal const string PDFFileSaveLocation = nameof(PDFFileSaveLocation);
            internal const string Fileformat = nameof(Fileformat);
            internal const string ContentData = nameof(ContentData);
            internal const string PrimaryContentData = nameof(PrimaryContentData);
            internal const string WriteTextTemplateTwo = nameof(WriteTextTemplateTwo);
            internal const string ReportSubFolderPath = nameof(ReportSubFolderPath);
            internal const string ReportProperty = nameof(ReportProperty);
            internal const string ReportPropertyColon = nameof(ReportPropertyColon);
        }
        /// <summary>
        // protected override void Dispose(bool disposing) - Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(
            bool disposing)
        {
            // Only a managed dispose releases the designer's components; the base XtraReport
            // cleanup runs in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs this.DataSource to be a List&lt;TranMainSC&gt;. Otherwise the as-cast yields null
        /// and OrderBy throws ArgumentNullException, which is rewrapped by the catch below.
        /// </summary>
        private void InitializeDataSource()
        {
            try
            {
                // Bind tables with their respective data members
                DetailReport1.DataMember = TableConstant.ClosedAccount.ToString();
                // ONEWHO and detailReport both read the nominee member, while DetailReport1 reads
                // the closed-account member.
                ONEWHO.DataMember = TableConstant.ClosedAccountNominee.ToString();
                detailReport.DataMember = TableConstant.ClosedAccountNominee.ToString();
                //For Multiple Mail
                this.tranMainSCDataModelList = this.DataSource as List<TranMainSC>;
                List<string> listFileText = new List<string>();
                // The output folder is read once here, formatted into the per-client paths, and
                // read again when the text file is written.
                string filefolder = Convert.ToString(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.ReportOutputTypeFolder].Value);

                // Keeps one row per distinct CCLIENTBOID: the one with the lowest NFIRMNUMBER,
                // because OrderBy is stable and GroupBy keeps that order. Rows (firm 3, client A),
                // (firm 1, client A), (firm 2, client B) yield firm 1 for client A and firm 2 for
                // client B.
                var results = this.tranMainSCDataModelList.OrderBy(c => c.NFIRMNUMBER).GroupBy(c => c.CCLIENTBOID).Select(d => d.FirstOrDefault()).ToList();

                // One timestamp per run, taken before the loop, so every client in this run shares
                // the same base file name.
                string fileName = $"{DateTime.Now:ddMMyyyyhhmmss}";
                listFileText.Add(fileName + "_AccountClosingLetter.txt");
                // Each pass handles one client: the first row kept for that BO ID supplies the
                // file names, password and text fields, and all of the client's rows feed the
                // report.
                foreach (var itemData in results)
                {
                    // Gathers every row for this BO ID, not only the lowest-firm row kept in
                    // results.
                    var clientRows = this.tranMainSCDataModelList.Where(c => c.CCLIENTBOID == itemData.CCLIENTBOID).ToList();
                    if (clientRows != null && clientRows.Count > 0)
                    {
                        string paramFilePath = string.Empty;
                        paramFilePath = string.Format(ConstStore.ReportTransactionPath, filefolder);
                        // Replaces the report's data with this client's rows before
                        // CreateDigitalSignature receives the report. After the loop, DataSource
                        // is left holding the last client's rows.
                        this.DataSource = clientRows;
                        // sPdfPath is built from the parameter folder, whereas paramFilePath is
                        // built on top of the ReportTransactionPath result. Only paramFilePath
                        // goes into the text record, and only sPdfPath goes to
                        // CreateDigitalSignature.
                        string sPdfPath = string.Format(ConstStore.PDFFileSaveLocation, filefolder, itemData.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        listFileText.Add(string.Format(ConstStore.Fileformat, itemData.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        paramFilePath = string.Format(ConstStore.PDFFileSaveLocation, paramFilePath, itemData.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        // This is the report's own PdfExportOptions object, not a copy per client.
                        // A password set for one client stays on it until a later pass overwrites
                        // it.
                        DevExpress.XtraPrinting.PdfExportOptions options = this.ExportOptions.Pdf;
                        string passwordbl = string.Empty;

                        //BO ID,-PAN
                        if (Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.UserPasswordPDF].Value) != (int)ReportChoosePasswordInPDFFileEnum.ByNone)
                        {
                            if (Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.UserPasswordPDF].Value) == (int)ReportChoosePasswordInPDFFileEnum.ByBOID)
                            {
                                passwordbl = itemData.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.UserPasswordPDF].Value) == (int)ReportChoosePasswordInPDFFileEnum.ByEmpty)
                            {
                                // With ByEmpty, passwordbl stays empty, so neither assignment
                                // below runs and CreateDigitalSignature receives null options.
                                options = null;
                            }
                            else if (Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.UserPasswordPDF].Value) == (int)ReportChoosePasswordInPDFFileEnum.ByPAN)
                            {
                                passwordbl = itemData.CITPANNUMBER;
                            }

                            // A missing BO ID or PAN leaves the letter without an open password,
                            // clearing any set for an earlier letter.
                            if (!string.IsNullOrEmpty(passwordbl))
                            {
                                options.PasswordSecurityOptions.OpenPassword = passwordbl;
                            }
                            else if (options != null)
                            {
                                options.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }

                        // Runs for every client whatever the password choice, with the PDF path,
                        // the options chosen above (possibly null) and the client's rows.
                        ReportHelper.CreateDigitalSignature(this, sPdfPath, options, clientRows);
                        string strTextData = string.Empty;
                        strTextData = string.Format(ConstStore.ContentData, Convert.ToString(itemData.NFIRMNUMBER).Trim(), itemData.CFINANCIALYEAR, itemData.CCLIENTBOID);
                        // CCLIENTNAME must be non-null or Trim throws. The date pieces take
                        // characters 0–1, 3–4 and 6–9 of the dd/MM/yyyy text and join them with
                        // hyphens, giving day-month-year. This holds only while the culture's date
                        // separator is one character.
                        strTextData = string.Format(ConstStore.PrimaryContentData, strTextData, itemData.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2) + "-" + DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2) + "-" + DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4));

                        // A null CC address becomes an empty string before trimming, so it never
                        // throws. The empty argument fills one template slot with nothing.
                        strTextData = string.Format(ConstStore.WriteTextTemplateTwo, strTextData, paramFilePath, string.Empty, (itemData.CEMAILADDRESSCC ?? string.Empty).Trim());

                        // ContentData is applied a second time, now with the text built so far as
                        // its first argument. BCC is null-guarded like CC, but CEMAILADDRESS is
                        // trimmed directly and must be non-null.
                        strTextData = string.Format(ConstStore.ContentData, strTextData,
                            (itemData.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                            itemData.CEMAILADDRESS.Trim(),
                            itemData.CITPANNUMBER,
                            itemData.CBRANCHCODE
                            );

                        // Every client passes the same timestamped fileName and the folder joined
                        // with ReportSubFolderPath.
                        ReportFileHelper.WriteFileForDigital(strTextData, fileName, Convert.ToString(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.ReportOutputTypeFolder].Value) + ConstStore.ReportSubFolderPath, null);
                    }

                }
            }
            catch (Exception ex)
            {

                // Callers receive a plain Exception carrying only the message. The original
                // exception type, inner exception and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        // XRCloseFor1_BeforePrint
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void XRCloseFor1_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
        {
            // Only the value 1 changes anything. For other values the caption keeps its current
            // text and visibility.
            if(Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.HeaderSwitchOff].Value) == 1)
            {
                // Whitespace-only header text counts as blank and hides the caption instead of
                // showing an empty label.
                if(!string.IsNullOrWhiteSpace(xrCloseFor1.Text))
                {
                    this.xrAssetinDematAccount.Text = string.Format(ConstStore.ReportProperty,xrCloseFor1.Text);
                    this.xrAssetinDematAccount.Text = this.xrAssetinDematAccount.Text + ConstStore.ReportPropertyColon;
                    this.xrAssetinDematAccount.Visible = true;
                } else
                {
                    this.xrAssetinDematAccount.Visible = false;
                }

            }
        }

        /// <summary>
        // XRCloseFor2_BeforePrint
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void XRCloseFor2_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
        {
            // Mirrors XRCloseFor1_BeforePrint, but for xrCloseFor2 feeding xrCloseFor3.
            if(Convert.ToInt32(this.Parameters[ReportParameterDeclaration.AccountClosingLetter.HeaderSwitchOff].Value) == 1)
            {
                if(!string.IsNullOrWhiteSpace(xrCloseFor2.Text))
                {
                    this.xrCloseFor3.Text = string.Format(ConstStore.ReportProperty,xrCloseFor2.Text);
                    this.xrCloseFor3.Text = this.xrCloseFor3.Text + ConstStore.ReportPropertyColon;
                    this.xrCloseFor3.Visible = true;
                } else
                {
                    this.xrCloseFor3.Visible = false;
                }

            }
        }

        /// <summary>
        // ModuleCheckParameterChange - ModuleCheckParameterChange
        /// </summary>
        private void ModuleCheckParameterChange(object sender,EventArgs e)
        {
            // If both labels hold the same text it is used once; otherwise the two texts are
            // joined. For example, "4" and "4" give "4", while "1" and "2" give "12", which is
            // then compared as the number 12.
            string closeAccountWhereBy = this.xrCloseFor5.Text + this.xrCloseFor4.Text;
            if(this.xrCloseFor5.Text == this.xrCloseFor4.Text)
            {
                closeAccountWhereBy = this.xrCloseFor5.Text;
            }
            if(closeAccountWhereBy != null)
            {
                // Takes the first row whose NFIRMNUMBER equals the label text as a double. It
                // reads the list stored by InitializeDataSource, so that method must have run
                // first.
                var resultDataforIndividual = this.tranMainSCDataModelList.Where(
                c => c.NFIRMNUMBER == Convert.ToDouble(closeAccountWhereBy)).FirstOrDefault();
                if(resultDataforIndividual != null)
                {
                    // Only the first closing-letter entry of the matched row is checked. A null
                    // CloseACBOASNAMESC selects the individual nominee layout; any other value
                    // selects the combined TWOTHERANDMORENOM layout.
                    if(resultDataforIndividual.TblRptAccountClosingLetterList[0].CloseACBOASNAMESC == null)
                    {
                        NM2CNOMINEENM.Visible = true;
                        TWOTHERANDMORENOM.Visible = false;

                        // Each of nominee fields NM2 to NM10 is shown only when its value on that
                        // first entry holds non-blank text. This overrides the unconditional
                        // NM2CNOMINEENM.Visible = true just above. TRXDEMAT is not changed on this
                        // path.
                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM2CNOMINEENM))
                        {
                            this.NM2CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM2CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM3CNOMINEENM))
                        {
                            this.NM3CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM3CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM4CNOMINEENM))
                        {
                            this.NM4CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM4CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM5CNOMINEENM))
                        {
                            this.NM5CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM5CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM6CNOMINEENM))
                        {
                            this.NM6CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM6CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM7CNOMINEENM))
                        {
                            this.NM7CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM7CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM8CNOMINEENM))
                        {
                            this.NM8CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM8CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM9CNOMINEENM))
                        {
                            this.NM9CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM9CNOMINEENM.Visible = true;
                        }

                        if(string.IsNullOrWhiteSpace(resultDataforIndividual.TblRptAccountClosingLetterList[0].NM10CNOMINEENM))
                        {
                            this.NM10CNOMINEENM.Visible = false;
                        } else
                        {
                            this.NM10CNOMINEENM.Visible = true;
                        }
                    } else
                    {
                        // A non-null CloseACBOASNAMESC shows only the combined nominee label and
                        // hides TRXDEMAT and every individual nominee field.
                        TWOTHERANDMORENOM.Visible = true;
                        TRXDEMAT.Visible = false;
                        NM2CNOMINEENM.Visible = false;
                        NM3CNOMINEENM.Visible = false;
                        NM4CNOMINEENM.Visible = false;
                        NM5CNOMINEENM.Visible = false;
                        NM6CNOMINEENM.Visible = false;
                        NM7CNOMINEENM.Visible = false;
                        NM8CNOMINEENM.Visible = false;
                        NM9CNOMINEENM.Visible = false;
                        NM10CNOMINEENM.Visible = false;
                    }
                } else
                {
                    // When no row has the looked-up firm number, the same combined layout is used
                    // as for a non-null CloseACBOASNAMESC.
                    TWOTHERANDMORENOM.Visible = true;
                    TRXDEMAT.Visible = false;
                    NM2CNOMINEENM.Visible = false;
                    NM3CNOMINEENM.Visible = false;
                    NM4CNOMINEENM.Visible = false;
                    NM5CNOMINEENM.Visible = false;
                    NM6CNOMINEENM.Visible = false;
                    NM7CNOMINEENM.Visible = false;
                    NM8CNOMINEENM.Visible = false;
                    NM9CNOMINEENM.Visible = false;
                    NM10CNOMINEENM.Visible = false;
                }
            } else
            {
                // This branch only shows TWOTHERANDMORENOM and leaves the other fields as they
                // were.
                TWOTHERANDMORENOM.Visible = true;
            }
        }
    }
}
