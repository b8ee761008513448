/*
 * Builds the client-wise de-mat rejection report by loading rejection rows three times through the
 * report business layer. The rows feed a page header sub-report, a grouped list sub-report and a
 * letters sub-report bound to the main detail band. The header and grouped-list steps number each
 * distinct client (CCLIENTBOID) from 1 and copy that number onto every row of the same client.
 * PrepareClientDestatRejectionGroupedData sets decInstructionCount, which PrepareIndividualData
 * reads afterwards for the footer text, so that call must come first.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;

using BelmeRa.Model.Reports;
using DevExpress.XtraPrinting;

#endregion

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDestatRejection : DevExpress.XtraReports.UI.XtraReport
    {      

        /// <summary>
        /// Row count from the grouped-data query. It keeps its previous value, initially 0, when
        /// that query returns nothing, and then the footer shows 0.
        /// </summary>
        private decimal decInstructionCount = 0;

        /// <summary>
        /// Fills the sub-reports, attaches the letters sub-report to MainReportDetail and sets the
        /// footer and page-header labels.
        /// </summary>
        private void PrepareIndividualData()
        {
            List<RptClientDestatLettersSC> lstClientDestatRejection = new List<RptClientDestatLettersSC>();
            lstClientDestatRejection = clsReportBo.GetClientDestatRejectionList(_ConnectionString, _WhereCondition, _ReportType);
            // With no rows, one blank row is added so the letters dataset still holds one record
            // to bind.
            if (lstClientDestatRejection.Count == 0)
            {
                lstClientDestatRejection.Add(new RptClientDestatLettersSC());
            }
            // Both helpers must run before the count check below, since the grouped-data call sets
            // decInstructionCount.
            PrepareClientDestatRejectionCDSL3BPageHeader(_ConnectionString);
            PrepareClientDestatRejectionGroupedData(_ConnectionString);

            var dsClientDestatRejection = new RptClientDestatLettersDSC();           
            // Copies the list rows into the typed dataset's table, which becomes the letters
            // sub-report's data source.
            dsClientDestatRejection.RptClientDestatLettersSC.Merge(lstClientDestatRejection);

            RptClientDestatRejectionLetters xrSubClientDestatRejection = new RptClientDestatRejectionLetters();            

            xrSubClientDestatRejection.DataSource = dsClientDestatRejection;
            clsReportHelper.AddSubReportParameters(xrSubClientDestatRejection, _WhereCondition, _serverType);
            MainReportDetail.ReportSource = xrSubClientDestatRejection;


            // A zero count gives a literal 0; otherwise the count is read from the letters
            // sub-report's _DecInrCount, not from decInstructionCount itself.
            if (decInstructionCount == 0)
            {
                ClientDestatRejectionCountDetailFooterReportLabel.Text = "CLIENT WISE  Rejection      :" + "0";
            }
            else
            {
                ClientDestatRejectionCountDetailFooterReportLabel.Text = "CLIENT WISE  Rejection      :" + xrSubClientDestatRejection._DecInrCount;
            }
           
            SubReportsPageHeaderReportLabel.Text = "CLIENT WISE  DE-MAT  REJECTION ";
        }

        /// <summary>
        /// Loads rows with report type 3 instead of _ReportType and binds one row per client to the
        /// page header sub-report.
        /// </summary>
        private void PrepareClientDestatRejectionCDSL3BPageHeader(string serverConn)
        {
            List<RptClientDestatLettersSC> lstPage3BHeaderSummary = new List<RptClientDestatLettersSC>();
            lstPage3BHeaderSummary = clsReportBo.GetClientDestatRejectionList(serverConn, _WhereCondition, 3);

            if (lstPage3BHeaderSummary.Count > 0)
            {
                // Keeps the first row per client in first-seen order; for clients A, A, B the
                // grouped list is [A, B] and gets indexes 1 and 2.
                List<RptClientDestatLettersSC> lstPage3BHeaderGrouped = lstPage3BHeaderSummary.GroupBy(x => x.CCLIENTBOID).Select(group => group.First()).ToList();
               
                int i = 1;
                foreach (RptClientDestatLettersSC objPage3BHeadSummary in lstPage3BHeaderGrouped)
                {
                     objPage3BHeadSummary.INDEX = i;
                    i++;
                }

                foreach (RptClientDestatLettersSC objPage3BHeadDetail in lstPage3BHeaderSummary)
                {
                    // Each row takes its client's index, so A, A, B become 1, 1, 2; the grouped
                    // entries are the same objects as the first rows, so they keep their value.
                    objPage3BHeadDetail.INDEX = lstPage3BHeaderGrouped.Where(x => x.CCLIENTBOID == objPage3BHeadDetail.CCLIENTBOID).Select(x => x.INDEX).FirstOrDefault();
                }
              
                this.Page3BSubLetterHeaderReport.DataSource = lstPage3BHeaderGrouped;
                this.Page3BSubLetterHeaderReport.PrepareHeaderLabels(_TypeOfSubReport);
            }
        }
      
        /// <summary>
        /// Same numbering as the header method, but on _ReportType rows, passed to the list
        /// sub-report.
        /// </summary>
        private void PrepareClientDestatRejectionGroupedData(string serverConn)
        {
            List<RptClientDestatLettersSC> lstClientDestatRejectionCount = new List<RptClientDestatLettersSC>();
            lstClientDestatRejectionCount = clsReportBo.GetClientDestatRejectionList(serverConn, _WhereCondition, _ReportType);
            if (lstClientDestatRejectionCount.Count > 0)
            {
                var lstClientDestatGrouped = lstClientDestatRejectionCount.GroupBy(x => x.CCLIENTBOID).Select(group => group.First()).ToList();

                int i = 1;
                foreach (RptClientDestatLettersSC objhClientDestatCount in lstClientDestatGrouped)
                {
                    objhClientDestatCount.INDEX = i;
                    i++;
                }

                foreach (RptClientDestatLettersSC objReport in lstClientDestatRejectionCount)
                {
                    objReport.INDEX = lstClientDestatGrouped.Where(x => x.CCLIENTBOID == objReport.CCLIENTBOID).Select(x => x.INDEX).FirstOrDefault();
                }

                this.Page3BSubLetterListReport.PrepareDPSummaryGroupedData(lstClientDestatGrouped, lstClientDestatRejectionCount, _TypeOfSubReport);

                // Counts every rejection row, not distinct clients.
                decInstructionCount = lstClientDestatRejectionCount.Count();
            }
        }
    }
}
