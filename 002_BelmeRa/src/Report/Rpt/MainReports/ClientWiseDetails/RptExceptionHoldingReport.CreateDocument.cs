/*
 * Prepares and outputs the report: CreateDocument reads the settings object from the parForSetting
 * parameter and several flag parameters, then shows, hides or clears the logo, header values,
 * signature controls and table cells. CaseReportRelatedData then sets column texts, widths and
 * GroupHeader1's group fields, and this happens before any pages are built or exported. The
 * settings' REPORTOUTPUTTYPE then decides how the pages are produced. Any exception is rethrown as
 * a FaultException, so a service caller receives a fault instead of the original exception type.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptExceptionHoldingReport : DevExpress.XtraReports.UI.XtraReport
    {
        // The DatabaseFieldName names this report reads; their values are not in the source, so each member holds its own name.
        internal static class DatabaseFieldName
        {
            /// <summary>
            /// GOBOID is the last group field in every grouping case of CaseReportRelatedData,
            /// including the default.
            /// </summary>
            internal const string GOBOID = nameof(GOBOID);
            internal const string HOLDTYPECODE = nameof(HOLDTYPECODE);
            internal const string INSTRUMENTCODE = nameof(INSTRUMENTCODE);
        }
        // The ApplicationConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ApplicationConstants
        {
            /// <summary>
            /// Used as the text of both transaction-type cells when parUNIONBALONE is 0.
            /// </summary>
            internal const string CONSTINVVALUE7 = nameof(CONSTINVVALUE7);
        }
        /// <summary>
        /// CreateDocument.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If parForSetting holds a value of another type, the as-cast yields null. The
                // first read of setting then throws, and the general catch turns that into a
                // FaultException.
                BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC setting = this.Parameters["parForSetting"].Value as BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC;
                subReport = this;
                this.lblCompanyName.Text = Convert.ToString(Parameters["parCompanyname"].Value);
                // Only the exact string "N" takes the logo branch. Any other value takes the else
                // branch, and so does null, which Convert.ToString turns into an empty string.
                if (Convert.ToString(Parameters["parIsloadLogo"].Value) == "N")
                {
                    #region If blPanel Is Null
                    // Only for this NDPID are the logo's position, size and zoom mode changed
                    // before the image is set. Other values keep the designer layout.
                    if (setting.NDPID == 48800)
                    {
                        this.logo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0f);
                        this.logo.SizeF = new System.Drawing.SizeF(185.4995f, 61f);
                        this.logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    // In every "N" case the image path comes from MainMDI, after any resizing.
                    this.logo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    #endregion
                }
                else
                {
                    #region If blPanel exists
                    // In this branch the DP, BP and client parameter values are cleared, and the
                    // separator line and logo image are removed.
                    Parameters["parDPID"].Value = string.Empty;
                    Parameters["parDPName"].Value = string.Empty;
                    Parameters["parBPID"].Value = string.Empty;
                    Parameters["parBPName"].Value = string.Empty;
                    Parameters["parClientNm"].Value = string.Empty;
                    Parameters["parClientAddress"].Value = string.Empty;
                    Parameters["parClientDetails"].Value = string.Empty;
                    Parameters["parClientBankDetails"].Value = string.Empty;
                    Parameters["parClientPan"].Value = string.Empty;
                    this.xrLine1.Visible = false;
                    this.logo.ImageUrl = null;
                    // A value of zero or below leaves the top margin as designed. A positive value
                    // such as 120 becomes the margin height. Non-numeric text makes
                    // Convert.ToInt32 throw, which ends in a FaultException.
                    if (Convert.ToInt32(Parameters["parLoadAimage"].Value) > 0)
                    {
                        this.TopMarginBand1.HeightF = Convert.ToInt32(Parameters["parLoadAimage"].Value);
                    }

                    #endregion
                }
                // Convert.ToBoolean returns false for a null value, so a missing flag also clears
                // the signature text and hides the page info and second signature control.
                if(Convert.ToBoolean(Parameters["parLoadsign"].Value) == false)
                {
                    this.SignText.Text = string.Empty;
                    this.pageInfo2.Visible = false;
                    this.bulkEntryOrgsignature.Text = string.Empty;
                    this.bulkEntryOrgsignature2.Visible = false;
                }
                
                // ToString is called on the value itself, so this parameter must be non-null.
                // MDPName is cleared only when the flag is "N" and the output type is PDF.
                if (Parameters["parisWebORMobileORPrint"].Value.ToString() == "N")
                {
                    if (setting.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                    {
                        this.MDPName.Text = string.Empty;
                    }
                }
                
                // When the flag is 1, CMRFileName's Text is bound to the CMRFileFieldName member
                // of the data source.
                if (Convert.ToInt32(Parameters["parIsCMRFieldLoad"].Value) == 1)
                {
                    this.CMRFileName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CMRFileFieldName") });
                }

                // Like the flag above, this value must be non-null. "N" hides both cells.
                if (Parameters["parisallmoxadata"].Value.ToString() == "N")
                {
                    tableCell10.Visible = false;
                    tableCell6.Visible = false;
                }

                // "N" hides the cell and the TransactionStatus control together.
                if (Parameters["parisauthorized"].Value.ToString() == "N")
                {
                    tableCell8.Visible = false;
                    TransactionStatus.Visible = false;
                }

                #region Report Output For All Systems
                // This runs before every output branch, so column layout and grouping are in place
                // when pages are built, exported or emailed.
                CaseReportRelatedData(Convert.ToInt32(Parameters["parGroupBy"].Value));
                // Only one output branch runs, since REPORTOUTPUTTYPE has a single value. The last
                // branch calls the base CreateDocument for every type other than HTML, PDF and
                // EMail (Web, and the PRINT its screen shows), while the HTML branch writes PDF
                // files, its single file after building the pages.
                if (setting.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                {
                    if (setting.ISCLIENTWISEPDF)
                    {
                        // list becomes null if DataSource is not a List<ExceptionHoldTransSC>, and
                        // the LINQ call below then throws.
                        list = this.DataSource as List<ExceptionHoldTransSC>;

                        string basePath = Convert.ToString(Parameters["parFileName"].Value);
                        string fullPath = Convert.ToString(Parameters["parFilePath"].Value);

                        // Keeps one row per CCLIENTBOID, the first after ordering by CLIENTDPID.
                        // For rows with ids A, B, A this yields two items, A then B, so each
                        // client is exported once.
                        var groupedList = list
                             .OrderBy(p => p.CLIENTDPID)
                             .GroupBy(p => p.CCLIENTBOID)
                             .Select(g => g.First())
                             .ToList();

                        foreach (var item in groupedList)
                        {
                            // Each pass filters the full list again, picking only that client's
                            // rows.
                            var data = list
                                                .Where(diptl => diptl.CCLIENTBOID == item.CCLIENTBOID)
                                                .ToList();
                            if (data != null && data.Count > 0)
                            {
                                // Swapping DataSource before ExportToPdf limits each file to one
                                // client. Pages.Clear afterwards drops the built pages, so the
                                // next client starts from an empty document.
                                this.DataSource = data;
                                // The name is basePath followed by the client id, so "rep" and
                                // "X1" give "repX1.PDF".
                                string _pdfName = string.Format(@"{0}{1}.PDF", basePath, item.CCLIENTBOID);
                                base.ExportToPdf(_pdfName);
                                // Receives the new PDF, the parFilePath value and a .CFG name
                                // built from basePath.
                                bool blfilecopied = ReportFileHelper.WriteFileForDigital(_pdfName, fullPath, basePath + @".CFG", null);
                                this.Pages.Clear();
                            }
                        }
                    }
                    else
                    {
                        // Unlike the client-wise branch, this joins parFileName and parFilePath
                        // into one name, so "rep" and "01" give "rep01.PDF".
                        string filename = string.Format(@"{0}{1}.PDF", Parameters["parFileName"].Value, Parameters["parFilePath"].Value);
                        // Pages are built synchronously here, so they exist before the export
                        // reads them.
                        base.CreateDocument(false);
                        this.ExportToPdf(filename);
                    }

                }

                if (setting.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // All PDF work is done by ExportClientWiseSignedReports, on the report as
                    // configured above.
                    ExportClientWiseSignedReports();
                }
                if (setting.REPORTOUTPUTTYPE == ReportOutputType.EMail)
                {
                    // Receives the configured report itself and the address from parEmailId, which
                    // must be non-null for ToString.
                    string emailStatus = ReportHelper.SendEmail(this, Parameters["parEmailId"].Value.ToString());
                }

                #endregion
                if (setting.REPORTOUTPUTTYPE != ReportOutputType.HTML && setting.REPORTOUTPUTTYPE != ReportOutputType.PDF && setting.REPORTOUTPUTTYPE != ReportOutputType.EMail)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (CustomException ex)
            {
                // Keeps the CustomException's fault header in the message, after a fixed prefix.
                throw new FaultException("Report Generate Problem-" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Other exceptions pass their full ToString, stack trace included, as the fault
                // message.
                throw new FaultException("" + ex.ToString());
            }



        }
        /// <summary>
        /// Makes the transaction-type cells visible, changes their text and widths only when
        /// parUNIONBALONE is 0, then replaces GroupHeader1's group fields according to _grpBy.
        /// </summary>
        private void CaseReportRelatedData(int _grpBy)
        {
            #region Union & 1 GroupBy
            // These six cells are set visible on every call, whatever state they were in before.
            this.celltranoTypeBalone.Visible = true;
            this.celltransactionType.Visible = true;
            this.headerTranOTypeBalone.Visible = true;
            this.headerTransType.Visible = true;
            this.tableCell16.Visible = true;
            this.tableCell25.Visible = true;
            // Only 0 applies the constant text and the 750 widths. Any other number keeps the
            // designer text and widths.
            if (Convert.ToInt32(Parameters["parUNIONBALONE"].Value) == 0)
            {
                this.celltranoTypeBalone.Text = ApplicationConstants.CONSTINVVALUE7;
                this.celltransactionType.Text = ApplicationConstants.CONSTINVVALUE7;
                this.xrTableCell10.WidthF = 750.00F;
                this.tableCell17.WidthF = 750.00F;
                this.xrTableCell22.WidthF = 750.00F;
                this.tableCell27.WidthF = 750.00F;
            }
            #endregion
            #region Group By
            // Every branch clears GroupFields before adding, so fields never pile up across calls.
            // For example, 2 gives HOLDTYPECODE then GOBOID, 4 gives INSTRUMENTCODE then GOBOID,
            // and 6 gives INSTRUMENTCODE, HOLDTYPECODE, GOBOID.
            switch (_grpBy)
            {
                case 0:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpField2 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField2);
                    break;
                case 1:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpGOBO = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpGOBO);
                    GroupField grpField = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField);
                    break;
                case 2:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpHoldCode = new GroupField(DatabaseFieldName.HOLDTYPECODE);
                    this.GroupHeader1.GroupFields.Add(grpHoldCode);
                    GroupField grpField3 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField3);
                    break;
                case 3:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpHoldCode1 = new GroupField(DatabaseFieldName.HOLDTYPECODE);
                    this.GroupHeader1.GroupFields.Add(grpHoldCode1);
                    GroupField grpField4 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField4);
                    GroupField grpField1 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField1);
                    break;
                // Case labels match by value, so listing 6 before 4 and 5 has no effect on which
                // branch runs.
                case 6:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpField5 = new GroupField(DatabaseFieldName.INSTRUMENTCODE);
                    this.GroupHeader1.GroupFields.Add(grpField5);
                    GroupField grpHoldCode2 = new GroupField(DatabaseFieldName.HOLDTYPECODE);
                    this.GroupHeader1.GroupFields.Add(grpHoldCode2);
                    GroupField grpField6 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField6);
                    break;
                case 4:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpField7 = new GroupField(DatabaseFieldName.INSTRUMENTCODE);
                    this.GroupHeader1.GroupFields.Add(grpField7);
                    GroupField grpField8 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField8);
                    break;
                case 5:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpInstrumentCode = new GroupField(DatabaseFieldName.INSTRUMENTCODE);
                    this.GroupHeader1.GroupFields.Add(grpInstrumentCode);
                    GroupField grpGOBO1 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpGOBO1);
                    GroupField grpField9 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField9);
                    break;
                case 7:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpInstrumentCode1 = new GroupField(DatabaseFieldName.INSTRUMENTCODE);
                    this.GroupHeader1.GroupFields.Add(grpInstrumentCode1);
                    GroupField grpHoldCode3 = new GroupField(DatabaseFieldName.HOLDTYPECODE);
                    this.GroupHeader1.GroupFields.Add(grpHoldCode3);
                    GroupField grpGOBO2 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpGOBO2);
                    GroupField grpField10 = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpField10);
                    break;
                // Any value outside 0 to 7, such as -1 or 8, groups on GOBOID alone, the same as
                // case 0.
                default:
                    this.GroupHeader1.GroupFields.Clear();
                    GroupField grpFieldDefault = new GroupField(DatabaseFieldName.GOBOID);
                    this.GroupHeader1.GroupFields.Add(grpFieldDefault);
                    break;

            }
            #endregion
        }        

    }
}
