/*
 * Lays out and outputs a DevExpress letter report over ReportRTAPendingSC rows, and routes the
 * result to a download, an email, an SMS step or ordinary page building. The constructor adds
 * hidden parameters with typed defaults, and CreateDocument reads them in a fixed order: letter
 * type (logo and watermark, or blanked parameters and a top margin), bar address controls,
 * secondary grouping, split label, then output type. A client-wise download splits the DataSource
 * by CCLIENTBOID and writes one PDF per client, clearing pages between clients. Every exception
 * leaves CreateDocument as a FaultException.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters {
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    
    public partial class RTADestatPendLet : DevExpress.XtraReports.UI.XtraReport {
        // The TableConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal enum TableConstants
        {
            ReportParameterName_RRptMTransSC,
            ReportParameterName_UserObj,
            ReportParameterName_ShowWatermark,
            /// <summary>
            /// Its description is the text that switches on both the watermark and the
            /// InsertPointWithSplit choice in CreateDocument.
            /// </summary>
            yes,
            ReportParameterName_TopMargin,
            ReportParameterName_ShowBarAddress,
            ReportParameterName_RandomNo,
            ReportParameterName_InsertPointWithSplit,
            ReportParameterName_Email,
        }
        // The LetterType names this report reads; their values are not in the source, so each member holds its own name.
        internal enum LetterType
        {
            /// <summary>
            /// Its description, compared with the UserObj parameter, selects the CM branch of
            /// CreateDocument, with its logo and watermark handling.
            /// </summary>
            CM,
        }

        int _firstCounter;
        
        int _secondCounter;

        /// <summary>
        /// Holds the DataSource list during a client-wise download, so each client's rows can be
        /// filtered from the full set while DataSource itself is reassigned.
        /// </summary>
        List<ReportRTAPendingSC> _reportData;

        XtraReport _report;

        private BelmeRa.Model.Authentication.UserSC m_currUserObj;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Designer-typed controls, styles and parameters; CreateDocument changes the visibility,
        /// text, image or value of only some of them, as named there.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.UI.XRControlStyle LabelOddStyle;
        
        private DevExpress.XtraReports.UI.XRControlStyle TimesNewRomanStyle;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyName;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        
        private DevExpress.XtraReports.UI.XRControlStyle LabelEvenStyle;
        
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDescription;
        
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDetails;
        
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDetails1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDescription1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalTitle;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormatted;

        private DevExpress.XtraReports.UI.XRLabel xrLabel4;

        private DevExpress.XtraReports.UI.XRControlStyle BaseFontStyle;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedDetail;

        private DevExpress.XtraReports.UI.XRLabel xrLabel5;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalStyles;

        private DevExpress.XtraReports.UI.XRControlStyle ControlStyle;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;

        private DevExpress.XtraReports.UI.XRControlStyle GCStyle;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDetailStyles;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalDetails2;

        private DevExpress.XtraReports.UI.XRLabel xrLabel6;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedTitle;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalTitle1;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

        private DevExpress.XtraReports.UI.XRLabel xrLabel7;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalTitle2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;

        private DevExpress.XtraReports.UI.XRControlStyle HeaderColorStyle;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;

        private DevExpress.XtraReports.UI.XRLine xrLine2;

        /// <summary>
        /// Second format argument of the single download PDF path, and the settno passed to
        /// WriteFileForDigital for client-wise files.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedGroup;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;

        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        private DevExpress.XtraReports.Parameters.Parameter paramGroupCount;

        private DevExpress.XtraReports.UI.XRControlStyle ConditionalStyles;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;

        private DevExpress.XtraReports.UI.XRTable xrTable5;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedGroupHeader;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedFooter;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalFooter;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;

        private DevExpress.XtraReports.UI.XRLabel xrLabel9;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;

        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.XRLabel xrLabel10;

        private DevExpress.XtraReports.UI.XRControlStyle SubGCStyle;

        private DevExpress.XtraReports.Parameters.Parameter paramGroupHeaderCount;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;

        private DevExpress.XtraReports.UI.XRTable xrTable6;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;

        private DevExpress.XtraReports.UI.DetailBand Detail;

        private DevExpress.XtraReports.Parameters.Parameter paramGroupFooterCount;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedFooter1;

        private DevExpress.XtraReports.UI.XRControlStyle SubGCEvenStyle;

        private DevExpress.XtraReports.UI.XRLabel xrLabel11;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;

        /// <summary>
        /// Read as text for the client-wise download: the first format argument of each client PDF
        /// path and the prefix of the digital file name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramGroupMasterCount;

        /// <summary>
        /// First format argument of the single download PDF path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyName1;

        private DevExpress.XtraReports.Parameters.Parameter paramIsFormattedFooter2;

        private DevExpress.XtraReports.Parameters.Parameter paramHeaderColorStyle;

        private DevExpress.XtraReports.Parameters.Parameter paramSubGCStyle;

        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;

        private DevExpress.XtraReports.UI.XRLabel xrLabel12;

        private DevExpress.XtraReports.UI.XRLabel xrLabel13;

        private DevExpress.XtraReports.Parameters.Parameter paramReportCaption;

        private DevExpress.XtraReports.Parameters.Parameter paramConditionalCertificate;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;

        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;

        /// <summary>
        /// Its trimmed text sits between the watermark prefix and suffix in xrLabel2 when the CM
        /// branch turns the watermark on.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramConditionalStyles1;

        private DevExpress.XtraReports.Parameters.Parameter paramMaxRecords;

        /// <summary>
        /// Starts true; the CM branch sets it false when the ShowWatermark parameter is not the
        /// "yes" description.
        /// </summary>
        private bool _enableWatermark = true;
        
        /// <summary>
        /// InitializeComponent runs first, then the hidden parameters are appended with defaults
        /// whose types match how CreateDocument reads them, so a caller that sets none of them
        /// still gets a usable run.
        /// </summary>
        public RTADestatPendLet() {
            InitializeComponent();
            // The group band this report's code regroups that no InitializeComponent creates: created here; nothing is placed.
            this.emailGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "prmNSCBROKERAGEID", "REPORTNAME", "RunDateTime", "LoginId", "BranchName", "Address1", "Address2", "Address3", "Address4", "ParaCompanyName", "CompanyAddress", "FromDate", "DPeriod", "IsPeriod", "CPrePrint", "ReportOutputType", "DSetupDate", "PanNo", "Regn.NO.", "ParaFromDate", "SortOrder", "Fromdate", "ToDate", "PdfPassword", "FinYear", "PrintAuthorisedSignName", "PrintSign" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // PDF_Encrypt is typed int with 0 as its value, unlike the string parameters added
            // just before it.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "PDF_Encrypt", Type = typeof(int), Value = 0, Visible = false });
            // These four are read as strings; empty by default means no CM layout, no watermark,
            // the non-split label choice and an empty email address.
            foreach (TableConstants name in new[] { TableConstants.ReportParameterName_UserObj, TableConstants.ReportParameterName_ShowWatermark, TableConstants.ReportParameterName_InsertPointWithSplit, TableConstants.ReportParameterName_Email }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = EnumHelper.GetEnumDesc(name), Value = string.Empty, Visible = false });
            // Both are passed through Convert.ToInt32, so a default of 0 keeps the designer top
            // margin and hands 0 to DoChangeDetailSecondaryGrouping.
            foreach (TableConstants name in new[] { TableConstants.ReportParameterName_TopMargin, TableConstants.ReportParameterName_RandomNo }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = EnumHelper.GetEnumDesc(name), Type = typeof(int), Value = 0, Visible = false });
            // CreateDocument unboxes this value straight to bool, so the default has to be a real
            // false; with it the bar address controls are hidden.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_ShowBarAddress), Type = typeof(bool), Value = false, Visible = false });
            // Has no default value: the caller must put an RRptRTADematLetterSC here, since
            // CreateDocument reads NDPID and the output type from it.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_RRptMTransSC), Type = typeof(object), Visible = false });
        }

        private BelmeRa.Model.Authentication.UserSC CurrUserObj {
            get {
                return m_currUserObj;
            }
            set {
                m_currUserObj = value;
            }
        }
        
        /// <summary>
        /// Create a output file for the parameter 
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                // The as cast yields null when the parameter holds anything else; the member reads
                // below then throw, and the last catch turns that into a FaultException.
                RRptRTADematLetterSC param = Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_RRptMTransSC)].Value as RRptRTADematLetterSC;
                _report = this;
                if (System.Convert.ToString(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_UserObj)].Value) == EnumHelper.GetEnumDesc(LetterType.CM))
                {
                    // For this one NDPID the logo box is moved to x 595.1456 and resized to
                    // 185.4995 by 61, with the image zoomed to fit.
                    if (param.NDPID == 48800) {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;



                    // Anything other than the exact "yes" description turns the watermark off,
                    // including null, whitespace and a different letter case; in that case the
                    // picture box shows no image.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_ShowWatermark)].Value)) || Convert.ToString(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_ShowWatermark)].Value) != EnumHelper.GetEnumDesc(TableConstants.yes))
                    {
                        _enableWatermark = false;
                        xrPictureBox1.ImageUrl = string.Empty;
                    }
                    else
                    { 

                        // Convert.ToString gives an empty string for a null value, so a missing
                        // paramConditionalStyles1 still produces prefix plus suffix.
                        xrLabel2.Text = BelmeRa.Model.Reports.ReportHelper.WatermarkTextPrefix + Convert.ToString(paramConditionalStyles1.Value).Trim() + BelmeRa.Model.Reports.ReportHelper.WatermarkTextSuffix;

                        // watermark
                        xrPictureBox1.ImageUrl = string.Format(BelmeRa.Model.Reports.ReportHelper.WatermarkImagePathFormat, System.AppDomain.CurrentDomain.BaseDirectory);
                    }



                } else {
                    
                    // blank these report parameters
                    paramConditionalFooter.Value = string.Empty;
                    // Outside the CM layout these parameters are emptied, so any controls bound to
                    // them print nothing.
                    paramConditionalStyles.Value = string.Empty;
                    paramIsFormattedTitle.Value = string.Empty;
                    paramIsFormattedFooter1.Value = string.Empty;
                    paramConditionalTitle2.Value = string.Empty;
                    paramGroupFooterCount.Value = string.Empty;
                    paramConditionalDescription.Value = string.Empty;
                    paramConditionalDetails2.Value = string.Empty;
                    xrLine2.Visible = false;
                    xrPictureBox1.ImageUrl = null;
                    
                    // The designer height is replaced only by a positive value; for example a
                    // parameter of 120 makes the top margin band 120 high, while 0 or a negative
                    // value leaves it unchanged.
                    if (Convert.ToInt32(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_TopMargin)].Value) > 0){
                        TopMargin.HeightF = Convert.ToInt32(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_TopMargin)].Value);
                    }
                }
                
                // hide bar address slip
                if (!((bool)(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_ShowBarAddress)].Value)))
                {
                    xrLabel4.Visible = false;
                    xrPageInfo4.Visible = false;
                    xrLabel3.Visible = false;
                    xrPageInfo1.Visible = false;
                }

                // Runs before any branch below builds or exports pages, so its change to the
                // layout applies to every output type.
                this.DoChangeDetailSecondaryGrouping(Convert.ToInt32(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_RandomNo)].Value));

                // Exactly one of the two labels loses its text: xrLabel4 when the split option is
                // the "yes" description, xrLabel6 otherwise.
                if (Convert.ToString(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_InsertPointWithSplit)].Value) == EnumHelper.GetEnumDesc(TableConstants.yes))
                {
                    xrLabel4.Text = null;
                }
                else
                { 
                    xrLabel6.Text = null;
                }


                if (((BelmeRa.Model.Reports.ReportBaseSC)param).REPORTOUTPUTTYPE == ReportOutputType.Download) {
                    if (!((BelmeRa.Model.Reports.ReportBaseSC)param).ISCLIENTWISEPDF)
                    {
                        // Pages are built synchronously with false before ExportToPdf, so the
                        // export always works on a finished document whatever
                        // buildPagesInBackground asked for.
                        string path = string.Format(BelmeRa.Model.Reports.ReportHelper.PdfPathFormat, paramCompanyName1.Value, paramIsFormattedGroup.Value);

                        base.CreateDocument(false);
                        ExportToPdf(path);
                    }
                    else
                    {

                        // The DataSource must be a List<ReportRTAPendingSC>; any other type gives
                        // null here, and the LINQ call below then throws into the final catch.
                        _reportData = DataSource as List<ReportRTAPendingSC>;

                        string boiddir = System.Convert.ToString(paramGroupMasterCount.Value);
                        string settno = System.Convert.ToString(paramIsFormattedGroup.Value);
                        // Rows are sorted by NID, then one row is kept per distinct CCLIENTBOID,
                        // in order of first appearance. For example rows (NID 3, B), (NID 1, A),
                        // (NID 2, B) give clients A then B, so two files are written.
                        foreach (var item in _reportData.OrderBy(d => d.NID).GroupBy(x => x.CCLIENTBOID).Select(y => y.First()).ToList())
                        {
                            // The filter runs on the unsorted _reportData, so each client's rows
                            // keep their original DataSource order rather than NID order.
                            List<ReportRTAPendingSC> list = _reportData.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (list != null && list.Count > 0)
                            {
                                // Pointing DataSource at one client's rows makes the next export
                                // contain only that client.
                                DataSource = list;

                                string file = string.Format(BelmeRa.Model.Reports.ReportHelper.ClientPdfPathFormat, boiddir, item.CCLIENTBOID);

                                ExportToPdf(file);
                                // Writes the digital file for the PDF just exported, using the
                                // settno and a file name built from boiddir plus the digital
                                // suffix.
                                BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(file, settno, boiddir + BelmeRa.Model.Reports.ReportHelper.DigitalFileSuffix, null);

                                // Dropping the pages makes the next client's export build again
                                // from its own DataSource instead of reusing this client's pages;
                                // after the loop DataSource stays as the last client's list.
                                Pages.Clear();
                            }
                        }
                    }
                } else if (((BelmeRa.Model.Reports.ReportBaseSC)param).REPORTOUTPUTTYPE == ReportOutputType.Email) {
                    // The email address is the Email parameter's text, empty by default; SendEmail
                    // receives the report itself, and no pages are built in this method first.
                    ReportHelper.SendEmail(this, ((object)(Parameters[EnumHelper.GetEnumDesc(TableConstants.ReportParameterName_Email)].Value)).ToString());
                } else if (((BelmeRa.Model.Reports.ReportBaseSC)param).REPORTOUTPUTTYPE == ReportOutputType.Sms) {
                    // For SMS this call is the only work done; no pages are built or exported
                    // here.
                    RTADestatPendLet_DataSourceDemanded();
                } else {
                    // Every other type (Print, and the Preview its screen shows) builds pages
                    // here. Download, Email and Sms return without it (the single Download file
                    // builds its pages before its export).
                    base.CreateDocument(buildPagesInBackground);
                }

            } catch (BelmeRa.Model.CustomException customerror) {
                // CustomException is caught before the general Exception clause, as C# requires of
                // a derived type, and only its fault header goes into the message after the
                // prefix.
                throw new FaultException(BelmeRa.Model.Reports.ReportHelper.FaultMessagePrefix + customerror.FaultDetail.Header);
            } catch (System.Exception exception) {
                // Concatenating with an empty string calls the exception's ToString, so the fault
                // message carries its type, message and stack trace.
                throw new FaultException(string.Empty + exception);
            }
        }
    }
}
