/*
 * Builds a rejection-letter report and sends it to the output type chosen in its parameter object.
 * The constructor registers every parameter the code reads, with a default value, so that a lookup
 * by name finds an entry even when the caller never set it. CreateDocument then sets up the
 * header, logo, account line and signature labels from those parameters. After that it either
 * exports one PDF, exports one PDF per client, emails the report, hands off to
 * GenerateRejectionLetters, or builds the pages normally. The caller must store a
 * RptRTARematSetupAndRejectionLetterParamSC under RPT_PARAM before the document is created. Any
 * failure comes back to the caller as a FaultException.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTARematRejectionLetter : DevExpress.XtraReports.UI.XtraReport
    {
        // The ACEConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ACEConstants
        {
            internal const string RPT_PARAM = nameof(RPT_PARAM);
            internal const string RPT_HEADER_YN = nameof(RPT_HEADER_YN);
            internal const string YES = nameof(YES);
            internal const string BboAccountNo = nameof(BboAccountNo);
            internal const string BBOCOMPACCOUNTSTRING = nameof(BBOCOMPACCOUNTSTRING);
            internal const string RPT_TOP_MARGIN = nameof(RPT_TOP_MARGIN);
            internal const string NeedSignatureYN = nameof(NeedSignatureYN);
            internal const string ApplicationFolderPath = nameof(ApplicationFolderPath);
            internal const string PDFEXT = nameof(PDFEXT);
            internal const string RPT_EMAIL_PARAM = nameof(RPT_EMAIL_PARAM);
            internal const string RPT_FAULT_EXCEPTION = nameof(RPT_FAULT_EXCEPTION);
        }
        /// <summary>
        /// Holds the DataSource rows, cast to this list type, only while the client-wise PDF loop
        /// runs.
        /// </summary>
        List<RptRTARematSetupAndRejectionLetterSC> EntityList;
        /// <summary>
        /// Set to this report at the start of every CreateDocument call.
        /// </summary>
        XtraReport swiftMasterReport; // Swift Master File handle
        UserSC CurrUserObj { get; set; } // Swift Master File handle
     

        public RptRTARematRejectionLetter()
        {
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.nclientboid = new DevExpress.XtraReports.Parameters.Parameter { Name = "nclientboid", Visible = false };
            this.nfolderdate = new DevExpress.XtraReports.Parameters.Parameter { Name = "nfolderdate", Visible = false };
            this.nitfnumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "nitfnumber", Visible = false };
            this.nmailline1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "nmailline1", Visible = false };
            this.nmailline2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "nmailline2", Visible = false };
            this.nspemal = new DevExpress.XtraReports.Parameters.Parameter { Name = "nspemal", Visible = false };
            this.nspfaxnumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "nspfaxnumber", Visible = false };
            this.nspid = new DevExpress.XtraReports.Parameters.Parameter { Name = "nspid", Visible = false };
            this.nspidentity = new DevExpress.XtraReports.Parameters.Parameter { Name = "nspidentity", Visible = false };
            this.nspwww = new DevExpress.XtraReports.Parameters.Parameter { Name = "nspwww", Visible = false };
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel15" };
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel17" };
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel27" };
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel31" };
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel7" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            // Registers the ten n-prefixed parameters so they can be found by name, just like the
            // parameters added below.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.nclientboid, this.nfolderdate, this.nitfnumber, this.nmailline1, this.nmailline2, this.nspemal, this.nspfaxnumber, this.nspid, this.nspidentity, this.nspwww });
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "pSCMASTERTEMPID", "pLETTERNO", "FileName", "FilePath", "RunDateTime", "CompanyAdd1", "CompanyAdd2", "CompanyAdd3", "CompanyCityStatePin", "CompanyName", "CompanyName1", "TelFax", "DateFrom", "PrintedDate", "ReportOutputType", "PAN", "GSTNNo", "DateTo", "PrintedDateString", "SortOrder", "HtmlPassword", "Financialyear", "AuthorisedSign", "PrintSign", ACEConstants.RPT_HEADER_YN, ACEConstants.BboAccountNo, ACEConstants.BBOCOMPACCOUNTSTRING, ACEConstants.ApplicationFolderPath, ACEConstants.RPT_EMAIL_PARAM }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Both default to the integer 0. The margin test below then reads 0 and leaves the
            // designed top margin unchanged.
            foreach (string name in new[] { "pSIGNOROPEN", ACEConstants.RPT_TOP_MARGIN }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Defaults to false, so the unboxing cast in CreateDocument succeeds and the four
            // signature labels are hidden unless a caller sets true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ACEConstants.NeedSignatureYN, Type = typeof(bool), Value = false, Visible = false });
            // Has no value until the caller stores the parameter object here.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = ACEConstants.RPT_PARAM, Type = typeof(object), Visible = false });

        }


        /// <summary>
        /// The report's own pages are built for every type other than PDF, Email and CD and before
        /// the single PDF export; those types are produced by the export, email and disc calls
        /// below.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
           

            try
            {
                // The as-cast yields null for a missing or wrong-typed value. Reading
                // REPORTOUTPUTTYPE on null then throws, and the general catch below turns that
                // into a FaultException.
                RptRTARematSetupAndRejectionLetterParamSC RptParam = (Parameters[ACEConstants.RPT_PARAM].Value as
                    RptRTARematSetupAndRejectionLetterParamSC);
                swiftMasterReport = this; // Swift Master File handle

                // Exact, case-sensitive match against YES. The empty-string default therefore
                // takes the no-header branch.
                if (Convert.ToString(Parameters[ACEConstants.RPT_HEADER_YN].Value) == ACEConstants.YES)
                {

                    #region Company Logo INLINE
                    // For this one NDPID value the logo is moved, resized and zoomed. Every other
                    // value keeps the designed placement.
                    if (RptParam.NDPID ==48800)
                    {
                        logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        logoPictureBox.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }//END. Company Logo INLINE
                    // The logo URL is set for every header case, after any placement change.
                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    #endregion




                    #region "Bangladesh Bank Accounts"
                    // Only a value exactly equal to YES shows the account line and picture,
                    // because the inequality test alone already rejects blank values. For example,
                    // "yes" clears the picture.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters[ACEConstants.BboAccountNo].Value)) || Convert.ToString(Parameters[ACEConstants.BboAccountNo].Value) != ACEConstants.YES)
                    {
                        xrPictureBox2.ImageUrl = string.Empty;
                    }
                    else
                    {
                        // The account string is trimmed before use. "  123 " gives "A/C No.: 123.
                        // Receiver's A/C No.: 000117".
                        xrLabel7.Text = "A/C No.: " + Convert.ToString(Parameters[ACEConstants.BBOCOMPACCOUNTSTRING].Value).Trim() + ". Receiver's A/C No.: 000117";
                        // The path is joined straight onto BaseDirectory, which normally ends in a
                        // directory separator.
                        xrPictureBox2.ImageUrl = string.Format(@"{0}ReportFiles\ArifBoom.jpg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                    #endregion
                }
                else
                {
                    // Without a header, every sender detail parameter is blanked and the logo is
                    // removed, so the letter prints without them.
                    nspid.Value = string.Empty;
                    nmailline1.Value = string.Empty;
                    nmailline2.Value = string.Empty;
                    nspfaxnumber.Value = string.Empty;
                    nspemal.Value = string.Empty;
                    nspwww.Value = string.Empty;
                    nspidentity.Value = string.Empty;
                    nitfnumber.Value = string.Empty;
                    logoPictureBox.ImageUrl = null;
                    // Only a positive value replaces the band height. For example, 150 sets
                    // HeightF to 150, while the default 0 leaves the design alone.
                    if (Convert.ToInt32(Parameters[ACEConstants.RPT_TOP_MARGIN].Value) > 0)
                    {
                        topMarginBand.HeightF = Convert.ToInt32(Parameters[ACEConstants.RPT_TOP_MARGIN].Value);
                    }

                }
                if (!((bool)Parameters[ACEConstants.NeedSignatureYN].Value))
                {
                    xrLabel15.Visible = false;
                    xrLabel31.Visible = false;
                    xrLabel27.Visible = false;
                    xrLabel17.Visible = false;
                }
                //"Exporting"
                if (RptParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Single-file export. The name comes from nfolderdate and nclientboid. Folder
                    // "C:\out" and id "X" give "C:\out\RTARematSetupChangeRejectionLetter_X.pdf".
                    if (!(RptParam.ISCLIENTWISEPDF))           // PDF
                    {
                        string ReportFileName = string.Format(@"{0}\RTARematSetupChangeRejectionLetter_{1}.pdf", nfolderdate.Value, nclientboid.Value);
                        // The pages are built in the foreground so they are complete before the
                        // export runs. This branch builds no on-screen pages after that.
                        base.CreateDocument(false);
                        this.ExportToPdf(ReportFileName);
                    }
                    else
                    {
                        #region " Client Wise PDF When Header and Footer Parameter Enabled"
                       
                            // If DataSource is not this list type, EntityList is null and the LINQ
                            // call below throws. The general catch reports that as a
                            // FaultException.
                            EntityList = DataSource as List<RptRTARematSetupAndRejectionLetterSC>;
                            // Per-client files go to ApplicationFolderPath, not the nfolderdate
                            // folder used for the single PDF.
                            string filePath = Convert.ToString(Parameters[ACEConstants.ApplicationFolderPath].Value);
                            // Every client's file is filed under the same folder name, taken from
                            // nclientboid.
                            string FolderName = Convert.ToString(nclientboid.Value);
                            // Takes one row per distinct CCLIENTBOID in ascending order. Rows for
                            // A, B, A give one pass for A, then one for B.
                            foreach (RptRTARematSetupAndRejectionLetterSC objRptAudi in
                                                 EntityList
                                                        .OrderBy(s => s.CCLIENTBOID)
                                                        .GroupBy(x => x.CCLIENTBOID)
                                                        .Select(y => y.First()).ToList()
                                                      )
                            {
                                // Collects every row of the current client, not just the
                                // representative one.
                                var getDataForCurrentClient =   EntityList
                                                    .Where(c => c.CCLIENTBOID.Equals(objRptAudi.CCLIENTBOID))
                                                    .ToList();

                                if (getDataForCurrentClient != null && getDataForCurrentClient.Count > 0)
                                {
                                    // The report's DataSource is replaced with this client's rows.
                                    // After the loop it still holds the last client's rows.
                                    DataSource = getDataForCurrentClient;
                                    // The file name is built from the folder path and the client's
                                    // CCLIENTBOID.
                                    string reportLocation = string.Format(@"{0}\RTARematSetupChangeRejectionLetter_{1}.pdf", filePath, objRptAudi.CCLIENTBOID);
                                    this.ExportToPdf( reportLocation);
                                    // Passes the exported file, the folder name, and the path with
                                    // the PDFEXT constant appended.
                                    bool result = ReportFileHelper.WriteFileForDigital(
                                                                                       reportLocation,
                                                                                       FolderName,
                                                                                       filePath + ACEConstants.PDFEXT,
                                                                                       null
                                                                                       );

                                      
                                    // Clearing the pages makes the next client's export build from
                                    // its own rows instead of reusing this client's pages.
                                    this.Pages.Clear();

                                }

                            }
                        

                        #endregion
                    }
                }
                else if (RptParam.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    // Passes the report and the email parameter text. A null email parameter would
                    // throw on ToString; the empty-string default does not.
                    string mailResult = ReportHelper.SendEmail(this, Parameters[ACEConstants.RPT_EMAIL_PARAM].Value.ToString());
                }
                else if (RptParam.REPORTOUTPUTTYPE == ReportOutputType.CD)
                {
                    // CD output is handled entirely by GenerateRejectionLetters, and no pages are
                    // built here.
                    GenerateRejectionLetters();
                }
                //"For Verification Only"
                else
                {
                    // Every other type (DesignerPreview, and the ONSCREEN its screen shows)
                    // builds the pages here.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException eee)
            {
                // The fault message is the RPT_FAULT_EXCEPTION constant followed by the custom
                // exception's fault header.
                throw new FaultException(ACEConstants.RPT_FAULT_EXCEPTION + eee.FaultDetail.Header);
            }
            catch (Exception eee)
            {
                // Joining the exception to a string uses its full ToString text, which includes
                // the type, message and stack trace.
                throw new FaultException(string.Empty + eee);
            };
        }
    }
}
