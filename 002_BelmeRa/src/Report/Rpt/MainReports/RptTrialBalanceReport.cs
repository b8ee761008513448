/*
 * Lays out a trial balance report from its parameters, builds its pages and can export them to a
 * PDF file. CreateDocument reads the report-data object and several named parameters. It then
 * either shows the company logo or blanks the filter parameters and adjusts the top margin, and
 * hides header fields and branch or organisation fields that have no value. Only after that layout
 * does it call the base build. Any failure is rethrown as a WCF FaultException.
 */
using BelmeRa.Model.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptTrialBalanceReport : DevExpress.XtraReports.UI.XtraReport
    {
        List<TrialBalanceReportSC> lstReportTB;
        XtraReport Rpt;

        Model.Authentication.UserSC CurrUserObj
        {
            get; set;
        }
        double reportAmount;
        
        public RptTrialBalanceReport()
        {
            InitializeComponent();
        }
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If ParamData is missing or of another type, `as` gives null and the first member
                // access below throws, which the general catch turns into a fault.
                var ItemReportData = this.Parameters["ParamData"].Value as TrialBalanceReportParamSC;
                Rpt = this;
                // Convert.ToString turns a null repPath into an empty string, so any value other
                // than "GalriTro", null included, takes the else branch.
                if (Convert.ToString(this.Parameters["repPath"].Value) == "GalriTro")
                {
                    picCompany.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    prmgroupCode.Value = string.Empty;
                    prmgroupName.Value = string.Empty;
                    prmshwitem.Value = string.Empty;
                    prmdOprAcOptions.Value = string.Empty;
                    prmdCondition.Value = string.Empty;
                    prmType.Value = string.Empty;
                    prmChkOr.Value = string.Empty;
                    picCompany.ImageUrl = null;
                    // A missing cHEIGHT converts to 0, so zero or negative heights leave the
                    // designed top margin unchanged.
                    if (Convert.ToInt32(this.Parameters["cHEIGHT"].Value) > 0)
                    {
                        TopMarginBand.HeightF = Convert.ToInt32(this.Parameters["cHEIGHT"].Value);
                    }
                }

                // The cast throws if this parameter is null or not a bool, and that is reported as
                // a fault.
                if (!(bool)this.Parameters["Parameter_isHoThave"].Value)
                {
                    xrLabel1.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel2.Visible = false;
                    xrPageInfo2.Visible = false;
                }

                // Cleared first so the label only carries a code when CBRANCHCODE is non-empty.
                xrLabelBranchCode.Text = null;

                if (!string.IsNullOrEmpty(ItemReportData.CBRANCHCODE))
                {
                    xrLabelBranchCode.Text = ItemReportData.CBRANCHCODE;
                }
                else
                {
                    lblBranch.Visible = false;
                    xrLabelBranchCode.Visible = false;
                }
               

                //fill Data
                
                if (!string.IsNullOrEmpty(ItemReportData.CBRANCHNAME))
                {
                    xrOrganisationName.Text = ItemReportData.CBRANCHNAME;
                }
                else
                {
                    lbOraganisationName.Visible = false;
                    xrOrganisationName.Visible = false;
                }



                #region Visibility details
                // Net result: the group header label and group detail row are shown, and both
                // operand rows stay hidden.
                lblGroupHeaderName.Visible = false;
                GroupOprandHeaderName.Visible = false;
                GroupDetailRow.Visible = false;
                GroupOprandDetailRow.Visible = false;

                lblGroupHeaderName.Visible = true;
                GroupDetailRow.Visible = true;
                #endregion
                // Pages are built through the base method for every output type; a direct PDF
                // export builds them in the foreground so they exist before the export.
                bool exportsPdf = ItemReportData.REPORTOUTPUTTYPE == ReportOutputType.Pdf && !ItemReportData.ISCLIENTWISEPDF;
                base.CreateDocument(buildPagesInBackground && !exportsPdf);
                if (exportsPdf)
                {
                    // Path and name are joined with a backslash, e.g. export path C:\Out and file
                    // name TB give C:\Out\TB.pdf.
                    string pdfFile = string.Format(@"{0}\{1}.pdf", prmExportPath.Value, prmExportFileName.Value);
                    Rpt.ExportToPdf(pdfFile);
                }
            }
            catch (BelmeRa.Model.CustomException cEx)
            {
                // Only the fault header text of the custom exception reaches the caller.
                throw new System.ServiceModel.FaultException("Service Exception " + cEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with string.Empty puts the exception's full ToString text (type,
                // message and stack trace) into the fault message.
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }
        }
    }
}
