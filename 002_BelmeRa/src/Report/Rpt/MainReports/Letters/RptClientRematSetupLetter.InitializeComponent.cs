// The designer part of RptClientRematSetupLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
using BelmeRa.BLL;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using System;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematSetupLetter
    {
        /// <summary>
        /// Several fields here have a control Name that differs from the field name. Lookups by
        /// name, such as Parameters[...], must use the Name string set in InitializeComponent, not
        /// the field name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblBeneficiaryAccount;
        private DevExpress.XtraReports.UI.XRLabel lblBoId;
        /// <summary>
        /// A hidden parameter whose Name differs from its field name. It is separate from the
        /// "FileName" parameter that the loop adds.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        /// <summary>
        /// Neither this field nor reportData is set by InitializeComponent, so both are null until
        /// assigned.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private List<RptClientRematSetupAndRejectionSC> reportData;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRPictureBox signaturePictureBox;
        /// <summary>
        /// These eight parameter fields use their own field name as Name, so the field and a lookup
        /// by name reach the same object.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
        /// <summary>
        /// This is the only band added to Bands. The labels, cells, page infos and picture boxes
        /// are created but placed in no band.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.UI.XRPageInfo confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo footerPageNumberInfo;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailsMessage;
        private DevExpress.XtraReports.UI.XRTableCell c6c3b0c9254bab15ff1b329f3f38593ac;
        private DevExpress.XtraReports.UI.XRLabel c7eed22ed634b7ddee5ca9dbeeefcb752;
        private DevExpress.XtraReports.UI.XRLabel lblSignatureText;
        private DevExpress.XtraReports.UI.XRLabel c8dc54b294da9b6abed6e9202e61ef941;
        private DevExpress.XtraReports.UI.XRLabel c6d8f248a39a83959c05838054049ef9c;
        private DevExpress.XtraReports.UI.XRLabel lblFooterMessage;
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;

        /// <summary>
        /// All ten field parameters go in before the loop. The loop must add "pEMAILTOADDRESS"
        /// before the indexer sets its empty default. "REPROT_TITLE" is the only bool, false until
        /// set. The ParameterConstantReport and PAR_CBOID names come from constants, and nothing
        /// here checks them against the literal names.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.lblBeneficiaryAccount = new DevExpress.XtraReports.UI.XRLabel { Name = "c33a02d7df294b443aa2590d047f4f098" };
            this.lblBoId = new DevExpress.XtraReports.UI.XRLabel { Name = "cbbc7431ac352afed787cbbc2b8be0754" };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.signaturePictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "cc69fc76f183ba8111b95f802104b2c89" };
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c743758605404d0010052e612adf202de" };
            this.cellDetailsMessage = new DevExpress.XtraReports.UI.XRTableCell { Name = "cdfbe510d85b1919ff989899c82d94b94" };
            this.c6c3b0c9254bab15ff1b329f3f38593ac = new DevExpress.XtraReports.UI.XRTableCell { Name = "c6c3b0c9254bab15ff1b329f3f38593ac" };
            this.c7eed22ed634b7ddee5ca9dbeeefcb752 = new DevExpress.XtraReports.UI.XRLabel { Name = "c7eed22ed634b7ddee5ca9dbeeefcb752" };
            this.lblSignatureText = new DevExpress.XtraReports.UI.XRLabel { Name = "c78bde1e8aca9a08c6e3db1e91e36089f" };
            this.c8dc54b294da9b6abed6e9202e61ef941 = new DevExpress.XtraReports.UI.XRLabel { Name = "c8dc54b294da9b6abed6e9202e61ef941" };
            this.c6d8f248a39a83959c05838054049ef9c = new DevExpress.XtraReports.UI.XRLabel { Name = "c6d8f248a39a83959c05838054049ef9c" };
            this.lblFooterMessage = new DevExpress.XtraReports.UI.XRLabel { Name = "cf7f49cd57b33a0617a460e96f7de0a92" };
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "cd47307e51133ca07b7f4759cf1e4654e", Visible = false };
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c75d60162409d2509ad520435a244d0f4", Visible = false };
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter { Name = "ca4a01a21d685b24c51e8a01a1ffd9b26", Visible = false };
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cc0860c59e26b6de6db0b50496f8850b1", Visible = false };
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3706920c80fb2f80e05e40f450056c3e", Visible = false };
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c19dceced3f2eecb0a326bd0b886b5ba5", Visible = false };
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3081972d2891c73ae0cbcfd85ea9a6fe", Visible = false };
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "caa2c2ccd4ef6a38ee59eafb76fb22eb3", Visible = false };
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cf074ad157f2b69571f15b656ab55d097", Visible = false };
            this.paramFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "c6fcc66f00697a7ca26be1697d5b6618a", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.paramFileName, this.c75d60162409d2509ad520435a244d0f4, this.ca4a01a21d685b24c51e8a01a1ffd9b26, this.cc0860c59e26b6de6db0b50496f8850b1, this.c3706920c80fb2f80e05e40f450056c3e, this.c19dceced3f2eecb0a326bd0b886b5ba5, this.c3081972d2891c73ae0cbcfd85ea9a6fe, this.caa2c2ccd4ef6a38ee59eafb76fb22eb3, this.cf074ad157f2b69571f15b656ab55d097, this.paramFolderPath });
            foreach (string name in new[] { ParameterConstantReport.PAR_REPORT_REPOSITORY, ParameterConstantReport.PAR_REPORT_MODE, ParameterConstantReport.PAR_REPORT_SAVE_AS_FORMAT, "HIDETOP", ParameterConstantReportDeliveryRcp.PAR_CBOID, "BeneficiaryAccount", "pFileExtenstion", "pEMAILTOADDRESS", "DISPLAYPASSWORD", "pcmpnyname", "AuthorisedSignatory", "Cin", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "CompanyCityStatePin", "CompanyName", "ExportFilePath", "FileName", "Financialyear", "FromDate", "HTMLPASSWORD", "NDPID", "NReportTop", "NSortOrder", "PANIN", "Phone", "PrePrinted", "PrintSignature", "RematSetupLetter", "ToDate", "bRunDateRunTime", "cCompanyName", "sReportOutputType" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["pEMAILTOADDRESS"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "REPROT_TITLE", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
