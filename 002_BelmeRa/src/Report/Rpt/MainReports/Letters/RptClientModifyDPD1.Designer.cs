using System.Collections.Generic;
using Newtonsoft.Json;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting.BarCode;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Masters;
    
    public partial class RptClientModifyDPD1 : DevExpress.XtraReports.UI.XtraReport {
        private List<RptInternalRejectionAndClientModifyLetterSC> objLstClientModifyLetter;
        private UserSC objCurrUser;
        private string enHolding = "";
        private bool isFirstLoad = true;
        private XtraReport objRptStateCDSL;
        private string LogoPath;

        private IContainer components;
        private DetailBand Detail;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellDetail1;
        private XRTableCell cellDetail2;
        private XRTableCell cellDetail3;
        private TopMarginBand TopMargin;
        private XRLabel lblTitle;
        private XRLine lineTop;
        private XRPictureBox picLogo;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRTable tblAddress;
        private XRTableRow rowAddress1;
        private XRTableCell cellAddress1;
        private XRTableRow rowAddress2;
        private XRTableCell cellAddress2;
        private XRTableRow rowAddress3;
        private XRTableCell cellAddress3;
        private XRTableRow rowAddress4;
        private XRTableCell cellAddress4;
        private XRTableRow rowAddress5;
        private XRTableCell cellAddress5;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private XRTable tblSubject;
        private XRTableRow rowSubject;
        private XRTableCell cellSubjectCaption;
        private XRTableCell cellSubjectValue;
        private XRLabel lblText1;
        private XRLabel lblText2;
        private XRLabel lblText3;
        private XRLabel lblText4;
        private XRLabel lblText5;
        private XRLabel lblText6;
        private XRLabel lblText7;
        private GroupHeaderBand GroupHeader4;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell cellHeader1;
        private XRTableCell cellHeader2;
        private XRTableCell cellHeader3;
        private GroupHeaderBand GroupHeader5;
        private XRTable tblColumns;
        private XRTableRow rowColumns;
        private XRTableCell cellColumn1;
        private XRTableCell cellColumn2;
        private XRTableCell cellColumn3;
        private XRPageInfo pageInfoHeader;
        private XRTableRow rowAddress6;
        private XRTableCell cellAddress6;
        private GroupFooterBand GroupFooter1;
        private XRPictureBox picSignature;
        private XRLabel lblSignatory;
        private XRLabel lblAuthorised;
        private PageFooterBand PageFooter;
        private XRLabel lblPrintedOn;
        private XRPageInfo pageInfoDate;
        private XRLabel lblPage;
        private XRPageInfo pageInfoPage;
        private XRLabel lblPrintedBy;
        private XRPageInfo pageInfoUser;
        private XRControlStyle ctrlStyle1;
        private XRControlStyle ctrlStyle2;
        private XRControlStyle ctrlStyle3;
        private XRControlStyle ctrlStyle4;
        private XRControlStyle ctrlStyle5;
        private XRControlStyle ctrlStyle6;
        private XRControlStyle ctrlStyle7;
        private XRControlStyle ctrlStyle8;
        private XRControlStyle ctrlStyle9;
        private XRControlStyle ctrlStyle10;
        private XRControlStyle ctrlStyle11;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private XRTable tblNote;
        private XRTableRow rowNote1;
        private XRTableCell cellNote1;
        private XRTableRow rowNote2;
        private XRTableCell cellNote2;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private XRTable tblFooterInfo;
        private XRTableRow rowFooterInfo1;
        private XRTableCell cellFooterInfo1;
        private XRTableRow rowFooterInfo2;
        private XRTableCell cellFooterInfo2;
        private XRTableRow rowFooterInfo3;
        private XRTableCell cellFooterInfo3a;
        private XRTableCell cellFooterInfo3b;
        private XRTableCell cellFooterInfo3c;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;
        private DevExpress.XtraReports.Parameters.Parameter parameter27;
        private XRTableRow rowNote3;
        private XRTableCell cellNote3;
        private XRLabel lblNote;
        private XRLine lineBottom;
        private XRLabel lblText8;
        private XRLabel lblText9;
        
        public RptClientModifyDPD1() {
            InitializeComponent();
        }

        private UserSC CurrUserObj {
            get {
                return objCurrUser;
            }
            set {
                objCurrUser = value;
            }
        }
    }
}
