/*
 * Turns restat letter rows into report responses. Rows are collapsed to one per INDEX, which can
 * be listed as a numbered RTA upload list, and a helper then splits them into packets. The INDEX
 * span of each packet selects all original rows for one letter response. The entry method resets
 * the shared responses list and then runs Logic to fill it.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptRTARestatLettersConfig
    {
        private ReportConfigurationHelper reportHelper;
        /// <summary>
        /// Filled by Logic and returned by the entry method. Calling Logic directly adds to the
        /// list from a previous run.
        /// </summary>
        List<ReportServiceResponse> responses;

        public RptRTARestatLettersConfig()
        {
            reportHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> RTARestatSetupAndRejectionLetterReportConfiguration(List<RptRTARestatLettersSC> MainList, RptRTARestatLettersParamSC vRptRTARestatLettersParamSC)
        {
            responses = new List<ReportServiceResponse>();

            Logic(MainList, vRptRTARestatLettersParamSC);
            return responses;
        }

        public void Logic(List<RptRTARestatLettersSC> MainList, RptRTARestatLettersParamSC vRptRTARestatLettersParamSC)
        {

            Dictionary<int, int> ranges = new Dictionary<int, int>();

            // One representative row per INDEX. It sets the list entries and packet sizes, but it
            // does not limit which rows reach the letters.
            List<RptRTARestatLettersSC> grouped = MainList.GroupBy(x => x.INDEX).Select(x => x.FirstOrDefault()).ToList();


            if (vRptRTARestatLettersParamSC.IsRTALIST == true)
            {
                // Incremented inside the Select lambda as each row is projected, so the RTA upload
                // list is numbered from 1.
                int x = 1;
                List<ReportRTAListSC> listData = grouped.Cast<RptRTARestatLettersSC>().Select(c => new ReportRTAListSC
                {
                    SrNo = x++,
                    RTAID = Convert.ToString(c.NRTAID),
                    RTANAME = c.CRTAFIRSTNAME,
                    ADDRESS = reportHelper.FormatAddress(c.CRTAADDRESS1, c.CRTAADDRESS2, c.CRTAADDRESS3, c.CRTACITY, "-" + c.CRTASTATE),

                }).ToList();

                responses.Add(new ReportServiceResponse() { DataList = listData, Identity = ReportIdentity.RTAUPLOADLIST, IsInNewTab = true, FileName = string.Format("RTA Upload List_{0}", DateTime.Now) });

            }

            // The third argument of 1 is passed only for XLS output. Other output types use the
            // helper's two-argument form.
            var packet = vRptRTARestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.XLS ? reportHelper.PacketsImplementation<RptRTARestatLettersSC>(grouped.Count, grouped, 1) : reportHelper.PacketsImplementation<RptRTARestatLettersSC>(grouped.Count, grouped);

            for (int i = 0; i < packet.Count(); i++)
            {
                int startOfRange = (packet.ElementAt(i) as List<RptRTARestatLettersSC>).ElementAt(0).INDEX;

                // Assumes each packet is a List of rows. The INDEX of its last element closes the
                // inclusive range opened by its first element.
                int endOfRange = (packet.ElementAt(i) as List<RptRTARestatLettersSC>).ElementAt((packet.ElementAt(i) as List<RptRTARestatLettersSC>).Count - 1).INDEX;

                ranges.Add(startOfRange, endOfRange);
            }

            foreach (var item in ranges)
            {
                // Example: for the range 4 to 6, all MainList rows whose INDEX is 4, 5 or 6 are
                // gathered, so one INDEX can add several rows to a single letter response.
                List<RptRTARestatLettersSC> lst = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();

                responses.Add(new ReportServiceResponse() { DataList = lst, Identity = ReportIdentity.DESTATSETUPANDREJECTIONLETTER, IsInNewTab = true, FileName = string.Format("{0}_{1}", vRptRTARestatLettersParamSC.CFILENAME, DateTime.Now) });
            }


        }
    }
}
