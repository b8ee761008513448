// The designer part of AcOpenCdsl (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class AcOpenCdsl
    {
        private DevExpress.XtraReports.UI.XRTableRow tr23dsfdsfsd;
        private DevExpress.XtraReports.UI.XRPanel xrDistCodePanel;
        private bool IsCdslLogo;
        private string c2fe900113de535a98bade1313916079a;
        private DevExpress.XtraReports.UI.DetailReportBand AcOpenReport;
        private DevExpress.XtraReports.UI.DetailReportBand AcOpenReportGroupFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand AcOpenReportGroupHeader;
        private DevExpress.XtraReports.UI.XRTableCell TableCell13;
        private DevExpress.XtraReports.UI.DetailReportBand WelComeLetterReport;
        private DevExpress.XtraReports.UI.XRLabel c04ed7ea030fd113da4ef70bc24c5ed15;
        private DevExpress.XtraReports.UI.XRLabel c1148af011e69fe9410a272c3faef9d8c;
        private DevExpress.XtraReports.UI.XRLabel c21f21b02356691f4d7173374c94b135c;
        private DevExpress.XtraReports.UI.XRLabel c3c1a6e317a8d723578a649bcba348814;
        private DevExpress.XtraReports.UI.XRLabel c401ef2188e1c4886918edbd7e71b06ef;
        private DevExpress.XtraReports.UI.XRLabel c5084e0411011a3ba17f8401c395f1560;
        private DevExpress.XtraReports.UI.XRLabel c59ae2b467892463c286663de22539193;
        private DevExpress.XtraReports.UI.XRLabel c5a2969f001fc5a7b2ab93134dfa1518c;
        private DevExpress.XtraReports.UI.XRLabel c677f662e4b9c77f591b97c7865470914;
        private DevExpress.XtraReports.UI.XRLabel c7c8852f0bda879e4c5c84c7c1d74b142;
        private DevExpress.XtraReports.UI.XRLabel c97f3d0b00d632a4e031de16bf508f5ea;
        private DevExpress.XtraReports.UI.XRLabel c9d7f71bc5be32e109a4b9355bbec2396;
        private DevExpress.XtraReports.UI.XRLabel ca62fdbb5b0c6d2afdd9c2df64791af68;
        private DevExpress.XtraReports.UI.XRLabel ca86a0dd3bf179bc0f3c1b9985a57b27b;
        private DevExpress.XtraReports.UI.XRLabel caa7dcd4d34f07f252c246a120207b4b9;
        private DevExpress.XtraReports.UI.XRPictureBox cb692c5055c35d2df2ec53c4082e2d9e8;
        private DevExpress.XtraReports.UI.XRLabel cbce220206c076b469b2baf7a84ada54f;
        private DevExpress.XtraReports.UI.XRLabel cd8b1c11f244534f404325a533e607707;
        private List<RptAccountOpeningAndWelComeLetterSC> lstReportData;
        private DevExpress.XtraReports.UI.XRLabel xrCdslHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrCdslLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrCell3dfrssfdsdfs;
        private DevExpress.XtraReports.UI.XRTableCell xrCell4dfdsfdsfs;
        private DevExpress.XtraReports.UI.XRLabel xrClientSpecificMessge;
        private DevExpress.XtraReports.UI.XRPictureBox xrCompanyLogo;
        private DevExpress.XtraReports.UI.XRPictureBox xrDistCode;
        private DevExpress.XtraReports.Parameters.Parameter xrDistName;
        private DevExpress.XtraReports.UI.XRLabel xrFirmIDDetails;
        private DevExpress.XtraReports.Parameters.Parameter xrFirmName1;
        private DevExpress.XtraReports.UI.XRLabel xrHeaderContainer;
        private DevExpress.XtraReports.Parameters.Parameter xrIdentificationCode;
        private DevExpress.XtraReports.Parameters.Parameter xrReportOutPutType;
        private DevExpress.XtraReports.Parameters.Parameter xrStatement;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableCell cd4a0a0421429b09af68d1849ea5e2cf3;
        private DevExpress.XtraReports.UI.XRLabel c10240cc57504871d311293312879fb2d;
        private DevExpress.XtraReports.UI.XRTableCell c6efe2870f9661f702640d6fff23f3321;
        private DevExpress.XtraReports.UI.XRTableCell cc8f8b88f9299f6a9795125c7a8835225;
        private DevExpress.XtraReports.UI.XRTableCell ccc7f5147cfecbdbbf2ec5680b456aeac;
        private DevExpress.XtraReports.UI.XRTableCell c927aa7d2323509d96c5552b98948d43e;
        private DevExpress.XtraReports.UI.XRTableCell cb635b02365bd6f34c2e74245745269e7;
        private DevExpress.XtraReports.UI.XRTableCell cf8acf4bdc35cf63aeea3f8972010dc61;
        private DevExpress.XtraReports.UI.XRTableCell c05a50c4ea2f99c79251cbe1d303a8314;
        private RptAccountOpeningAndWelComeLetterSC cb48167a873c6cb57a0b05a4dcf121341;
        private DevExpress.XtraReports.UI.XRTableCell ce51581c896266aeaf7193c4f651fe60c;
        private DevExpress.XtraReports.UI.XRTableCell c3baf405a237e7067201c19aba4c56b29;
        private DevExpress.XtraReports.UI.XRTableCell c8acb45af155cab77677a519e0d101f74;
        private System.ComponentModel.IContainer c63c51f49e41b880b4dc94e9bced58900;

        private void InitializeComponent()
        {
        }
    }
}
