namespace BelmeRa.Report.Rpt.MainReports.Letters {
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using BelmeRa.Report.Helper;
    using System.ServiceModel;
    using BelmeRa.Model.Authentication;
    
    
    public partial class DematRejFollowupLetter : DevExpress.XtraReports.UI.XtraReport {
        // The mail kinds this letter sends; only its name is used.
        internal enum EmailForType
        {
            ResolutionTeamWF
        }
        // The ServiceName names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ServiceName
        {
            internal const string RTA = nameof(RTA);
        }
        // The RStrings names this report reads; their values are not in the source, so each member holds its own name.
        internal static class RStrings
        {
            internal const string RCreateMsg = nameof(RCreateMsg);
        }
        
        private int serialNo;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptRTADematRejLetSC> listData;
        private DevExpress.XtraReports.UI.XtraReport reports;
        private BelmeRa.Model.Authentication.UserSC currUserObj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter REPORTFILENAME;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter pCRTA;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.Parameters.Parameter pCompName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.Parameters.Parameter pCRTAAdd;
        private DevExpress.XtraReports.Parameters.Parameter pSuggestion;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter pRTAAdd;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.Parameters.Parameter pRTA;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter pFooterLine2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.Parameters.Parameter pFooterLine1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter REPORTPATH;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private bool showRegistrarSign = true;
        
        public DematRejFollowupLetter() {
            InitializeComponent();
        }
        
        private BelmeRa.Model.Authentication.UserSC CurrUserObj {
            get {
                return currUserObj;
            }
            set {
                currUserObj = value;
            }
        }
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                
                #region Declaration
                
                RRptRTADematLetterSC _Param = Parameters["RPARAM"].Value as RRptRTADematLetterSC;
                this.reports = this;
                
                #endregion
                
                if (Convert.ToString(Parameters["ASSETNAME"].Value) == ServiceName.RTA) {
                    
                    #region Bottom Panel
                    if (_Param.NDPID == 48800L) {
                        xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0F);
                        xrPictureBox2.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    xrPictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["ISREGISTRAROFDDL"].Value)) || !(Convert.ToString(Parameters["ISREGISTRAROFDDL"].Value) == "True")) {
                        this.showRegistrarSign = false;
                        this.xrPictureBox3.ImageUrl = string.Empty;
                    }
                    else {
                        this.xrLabel7.Text = "           (" + Convert.ToString(Parameters["REGISTRARNAME"].Value).Trim() + ")        ";
                        xrPictureBox3.ImageUrl = string.Format("{0}ESignImages" + "\\" + "CDSLSignature.jpg", AppDomain.CurrentDomain.BaseDirectory);
                    }
                    #endregion
                    
                    #region Bottom Panel Null
                    
                }
                else {
                    this.pFooterLine1.Value = string.Empty;
                    this.pFooterLine2.Value = string.Empty;
                    this.pSuggestion.Value = string.Empty;
                    this.pCRTAAdd.Value = string.Empty;
                    this.pRTAAdd.Value = string.Empty;
                    this.pCRTA.Value = string.Empty;
                    this.pRTA.Value = string.Empty;
                    this.pCompName.Value = string.Empty;
                    this.xrPictureBox2.ImageUrl = null;
                    
                    // XtraReport Footer Spacing.
                    if (Convert.ToInt32(Parameters["REPORTFOOTERSPACING"].Value) > 0) {
                        this.TopMarginBand.HeightF = Convert.ToInt32(Parameters["REPORTFOOTERSPACING"].Value);
                    }
                    #endregion
                }
                
                #region Without Signature
                if (! ((bool)(Parameters["ISAUSSIGN"].Value))) {
                    this.xrLabel4.Visible = false;
                    this.xrPageInfo1.Visible = false;
                    this.xrLabel5.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }
                #endregion
                
                if (_Param.REPORTOUTPUTTYPE == ReportOutputType.PDF) {
                    if (!_Param.ISCLIENTWISEPDF) {
                        String pdfFile = string.Format("{0}{1}.PDF", this.REPORTPATH.Value, this.REPORTFILENAME.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(pdfFile);
                    }
                    else {
                        this.listData = this.DataSource as List<RptRTADematRejLetSC>;
                        string _ReportPath = Convert.ToString(Parameters["REPORTPATH"].Value);
                        string _DigitalPath = Convert.ToString(this.REPORTFILENAME.Value);
                        var firstRowPerBeneficiary = (from x in this.listData
                        orderby x.NSEQNO
                        group x by x.CBENEFID
                        into newGroup
                        select newGroup.FirstOrDefault()).ToList();
                        foreach (var item in firstRowPerBeneficiary) {
                            List<RptRTADematRejLetSC> itemData = (from x in this.listData
                            where x.CBENEFID ==  item.CBENEFID
                            select x).ToList();
                            if (itemData != null && itemData.Count>0) {
                                this.DataSource = itemData;
                                string _PdfFile = string.Format("{0}{1}.PDF", _ReportPath, item.CCLIENTBOID);
                                this.ExportToPdf(_PdfFile);
                                bool retVal = ReportFileHelper.WriteFileForDigital(_PdfFile, _DigitalPath, _ReportPath + "\\", null);
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (_Param.REPORTOUTPUTTYPE == ReportOutputType.EMail) {
                    
                    List<RptRTADematRejLetSC> _List = this.DataSource as List<RptRTADematRejLetSC>;
                    string _ReportPathEmail = Convert.ToString(Parameters["REPORTPATH"].Value);
                    string _DigitalPathEmail = Convert.ToString(this.REPORTFILENAME.Value);
                    var firstRowPerRta = (from x in _List
                    orderby x.NSEQNO
                    group x by x.NRTAID
                    into newGroup
                    select newGroup.FirstOrDefault()).ToList();
                    foreach (var item in firstRowPerRta) {
                        List<RptRTADematRejLetSC> itemData = (from x in _List
                        where x.NRTAID ==  item.NRTAID
                        select x).ToList();
                        if (itemData != null) {
                            if (itemData.Count > 0) {
                                this.DataSource = itemData;
                                ReportFileHelper.SendEmail(this, item.CRTAEMAILID, "", nameof(EmailForType.ResolutionTeamWF), "", string.Format("{0} CLob", item.NRTAID));
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (_Param.REPORTOUTPUTTYPE != ReportOutputType.Print) {
                    base.CreateDocument(buildPagesInBackground);
                }
                else if (_Param.REPORTOUTPUTTYPE == ReportOutputType.Print) {
                    ProcessDematRejFollowupLetter();
                }
            }
            catch (BelmeRa.Model.CustomException ex) {
                throw new FaultException(RStrings.RCreateMsg + ex.FaultDetail.Header);
            }
            catch (Exception ex) {
                throw new FaultException("" + ex);
            }
        }
    }
}
