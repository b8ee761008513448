// The designer part of RptGlobalbillRelation (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
using BelmeRa.Model.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalbillRelation
    {
        private int _count;
        private DevExpress.XtraReports.UI.XRLabel TOTALLABEL1;
        private DevExpress.XtraReports.UI.XRLabel TOTALLABEL2;
        private DevExpress.XtraReports.UI.XRLabel billpagetotalLabel;
        private DevExpress.XtraReports.UI.XRLabel billpagetotalLabel2;
        private DevExpress.XtraReports.UI.XRPanel PageCountPanel;
        private DevExpress.XtraReports.UI.DetailReportBand RptSubreportDetail;
        private DevExpress.XtraReports.UI.DetailReportBand RptSubreportFooter;
        private DevExpress.XtraReports.UI.XRLabel ComboChargesDetail;
        private DevExpress.XtraReports.UI.XRLabel DescriptionChargesDetail;
        private DevExpress.XtraReports.Parameters.Parameter FromServerOrLocal;
        private DevExpress.XtraReports.Parameters.Parameter ISChangeOfOwnsership;
        private DevExpress.XtraReports.Parameters.Parameter ISUpdatedBill;
        private DevExpress.XtraReports.Parameters.Parameter IsChargesDescriptionRequired;
        private DevExpress.XtraReports.Parameters.Parameter IsSelectedCharges;
        private DevExpress.XtraReports.UI.XRLabel MarginChargesDetail;
        private DevExpress.XtraReports.UI.XRPictureBox NPIlogo;
        private DevExpress.XtraReports.UI.DetailReportBand Rpt100Percentage;
        private DevExpress.XtraReports.UI.DetailReportBand RptCombo;
        private DevExpress.XtraReports.UI.DetailReportBand RptDescriptionBill;
        private DevExpress.XtraReports.UI.DetailReportBand RptFirstPage;
        private DevExpress.XtraReports.UI.DetailReportBand RptMargin;
        private DevExpress.XtraReports.UI.DetailReportBand RptNextPage;
        private DevExpress.XtraReports.UI.XRLabel RptSummaryBill;
        private DevExpress.XtraReports.UI.DetailReportBand RptTesting;
        private DevExpress.XtraReports.Parameters.Parameter SAddress;
        private DevExpress.XtraReports.Parameters.Parameter SCity;
        private DevExpress.XtraReports.Parameters.Parameter SEmail;
        private DevExpress.XtraReports.Parameters.Parameter SFax;
        private DevExpress.XtraReports.Parameters.Parameter SMobile;
        private DevExpress.XtraReports.Parameters.Parameter SName;
        private DevExpress.XtraReports.Parameters.Parameter SPhone;
        private DevExpress.XtraReports.Parameters.Parameter SPincode;
        private DevExpress.XtraReports.Parameters.Parameter STelephone;
        private DevExpress.XtraReports.Parameters.Parameter ShowDetailBillSummary;
        private DevExpress.XtraReports.UI.XRLabel TestingChargesDetail;
        private BelmeRa.Report.Helper.DualPrintingHelper _clsDualPrintHelper;
        private DevExpress.XtraReports.UI.XtraReport _currentReport;
        private DevExpress.XtraReports.UI.XRLabel header;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel lblAdvice;
        private DevExpress.XtraReports.UI.XRLabel lblBillTotal;
        private DevExpress.XtraReports.UI.XRLabel lblBillTotal2;
        private DevExpress.XtraReports.UI.XRLabel lblChargesCompanyDetails;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyDetails;
        private DevExpress.XtraReports.UI.XRLabel lblCurrency;
        private DevExpress.XtraReports.UI.XRLabel lblIsBrokerageBased;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotal1;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotal2;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotal3;
        private DevExpress.XtraReports.UI.XRLabel lblbalancecarriedover;
        private DevExpress.XtraReports.UI.XRLabel lbldebitbalancebroughtforward;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport17;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private GlobalBillMainSC cb48167a873c6cb57a0b05a4dcf121341;
        private DevExpress.XtraReports.UI.XRTableCell ce3953be78cfa8c3289fa445f75929306;
        private DevExpress.XtraReports.UI.XRTableCell cd1c77aea2b05b5b8cd49b1fab10d7ad9;
        private DevExpress.XtraReports.UI.XRTableCell ceffe31d8acc536e00a7f8a69bc3bc44c;
        private DevExpress.XtraReports.UI.XRTableCell c45c251e1c699dc5220ed8980e7551f96;
        private DevExpress.XtraReports.Parameters.Parameter c9519695590f46c493e05e92513f7ed72;
        private DevExpress.XtraReports.UI.DetailReportBand ccd0e2972972aa3ea444f51280afdcdd7;
        private DevExpress.XtraReports.Parameters.Parameter cd184af9aef9fef88349f1ff626ce542b;
        private DevExpress.XtraReports.Parameters.Parameter c86cf3c8b4f782328b75f8b930738bffe;
        private DevExpress.XtraReports.Parameters.Parameter cecd5cac9b42e8456637f839d461b1c41;
        private DevExpress.XtraReports.Parameters.Parameter c826dfc4fe9c35bb7603c508276895349;
        private DevExpress.XtraReports.Parameters.Parameter c722f09ca91038dc64666e6638c497369;
        private DevExpress.XtraReports.Parameters.Parameter ca253ee3cdd0c0584c8903c2fb4b805d2;
        private DevExpress.XtraReports.UI.GroupFooterBand cd773dc7bfab2d96e436e25fe64f60713;
        private DevExpress.XtraReports.UI.DetailReportBand c72f6bb8dcf29fdf8d928a04d67bd8b28;
        private DevExpress.XtraReports.UI.DetailReportBand c791efe3d81991663e7d985cb86518d5f;
        private DevExpress.XtraReports.UI.DetailReportBand cdef147e2418927e83ad3ef1d0027b559;
        private DevExpress.XtraReports.UI.DetailReportBand c10d21e182b2f6e4e59d3b1d8967fb063;
        private DevExpress.XtraReports.UI.DetailReportBand c986bb2c648ebd0ed68337dc33d72d2c9;
        private DevExpress.XtraReports.UI.DetailReportBand c26c329a3a6a7b6e90b4ff23715f72302;
        private DevExpress.XtraReports.UI.GroupHeaderBand c7c2e7e3776f12a485092fbf9f3647cce;

        private void InitializeComponent()
        {
        }
    }
}
