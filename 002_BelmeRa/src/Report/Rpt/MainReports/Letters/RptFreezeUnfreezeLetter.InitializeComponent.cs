// The designer part of RptFreezeUnfreezeLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptFreezeUnfreezeLetter
    {
        /// <summary>
        /// Holds rows typed as RptDormantCommonDebitDISCloseNoteLetterSC; InitializeComponent does
        /// not set it, so it stays null until other code assigns it.
        /// </summary>
        private List<Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC> reportData;

        /// <summary>
        /// Only topMarginBand1 joins Bands; the labels, page-info and picture controls are created
        /// but placed in no band. Parameters end as the ten field-backed ones, the 26 named ones in
        /// array order, then IsSignPrint, a bool starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel4" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel5" };
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo3" };
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picLogo" };
            this.lblSignatory = new DevExpress.XtraReports.UI.XRLabel { Name = "lblSignatory" };
            this.picSign = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picSign" };
            this.paramHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine3", Visible = false };
            this.paramHeaderLine8 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine8", Visible = false };
            this.paramHeaderLine5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine5", Visible = false };
            this.paramHeaderLine6 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine6", Visible = false };
            this.paramHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine1", Visible = false };
            this.paramNdpZipPwd = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramNdpZipPwd", Visible = false };
            this.paramHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine2", Visible = false };
            this.paramHeaderLine7 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine7", Visible = false };
            this.paramHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramHeaderLine4", Visible = false };
            this.paramFilePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramFilePath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.paramHeaderLine3, this.paramHeaderLine8, this.paramHeaderLine5, this.paramHeaderLine6, this.paramHeaderLine1, this.paramNdpZipPwd, this.paramHeaderLine2, this.paramHeaderLine7, this.paramHeaderLine4, this.paramFilePath });
            foreach (string name in new[] { "pdfPass", "pdfPassOption", "ReportParams", "blnLetterHead", "CompanySign", "CompanyName", "intHeaderExtraHeight", "Zip_Password", "AddressHead", "CompanyNameAddressHead", "CompanyNameFotter", "CompanyNameHead", "CompanyNameHeading", "FromDate", "HeaderImagePath", "Location", "NDpID", "PdfPassword", "PinCinNo", "ReportOutPutType", "RunDateRunTime", "Sign_AuthorisedSignatory", "Sign_PrintSignature", "SortOrder", "TPageHeaderTopGap", "ToDate" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsSignPrint", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
