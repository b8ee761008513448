/*
 * Turns destat letter rows into report responses. Rows are first reduced to one per INDEX, which
 * can yield a numbered RTA list, and a helper then splits them into packets. The first and last
 * INDEX of each packet bound a range, and every original row in that range becomes one letter
 * response. The public entry method creates a fresh responses list before Logic appends to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ionic.Zip;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using DevExpress.Data.Helpers;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptRTADestatLettersConfig
    {
        private ReportConfigurationHelper reportHelper;
        /// <summary>
        /// Output shared with Logic. Only the entry method creates it, so calling Logic on its own
        /// appends to whatever an earlier call left behind.
        /// </summary>
        List<ReportServiceResponse> responses;

        public RptRTADestatLettersConfig()
        {
            reportHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> RTADestatSetupAndRejectionLetterReportConfiguration(List<RptRTADestatLettersSC> MainList, RptRTADestatLettersParamSC vRptRTADestatLettersParamSC)
        {
            responses = new List<ReportServiceResponse>();

            Logic(MainList, vRptRTADestatLettersParamSC);
            return responses;
        }

        public void Logic(List<RptRTADestatLettersSC> MainList, RptRTADestatLettersParamSC vRptRTADestatLettersParamSC)
        {

            Dictionary<int, int> ranges = new Dictionary<int, int>();

            // Keeps the first row seen for each INDEX. These distinct rows drive the serial
            // numbers and the packet sizes, while the letters later pull every matching row from
            // MainList.
            List<RptRTADestatLettersSC> grouped = MainList.GroupBy(x => x.INDEX).Select(x => x.FirstOrDefault()).ToList();


            if (vRptRTADestatLettersParamSC.IsRTALIST == true)
            {
                // The projection captures this counter and increments it once per row, so serial
                // numbers run 1, 2, 3 in grouped order.
                int x = 1;
                List<ReportRTAListSC> listData = grouped.Cast<RptRTADestatLettersSC>().Select(c => new ReportRTAListSC
                {
                    SrNo = x++,
                    RTAID = Convert.ToString(c.NRTAID),
                    RTANAME = c.CRTAFIRSTNAME,
                    ADDRESS = reportHelper.FormatAddress(c.CRTAADDRESS1, c.CRTAADDRESS2, c.CRTAADDRESS3, c.CRTACITY, "-" + c.CRTASTATE),

                }).ToList();

                responses.Add(new ReportServiceResponse() { DataList = listData, Identity = ReportIdentity.RTALIST, IsInNewTab = true, FileName = string.Format("RTA Upload List_{0}", DateTime.Now) });

            }

            // XLS output passes an extra argument of 1 to the packet helper, and every other
            // output type uses the helper's default.
            var packet = vRptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.XLS ? reportHelper.PacketsImplementation<RptRTADestatLettersSC>(grouped.Count, grouped, 1) : reportHelper.PacketsImplementation<RptRTADestatLettersSC>(grouped.Count, grouped);

            for (int i = 0; i < packet.Count(); i++)
            {
                // Each packet is read as a List of rows, and the INDEX of its first and last
                // elements forms an inclusive range.
                int startOfRange = (packet.ElementAt(i) as List<RptRTADestatLettersSC>).ElementAt(0).INDEX;

                int endOfRange = (packet.ElementAt(i) as List<RptRTADestatLettersSC>).ElementAt((packet.ElementAt(i) as List<RptRTADestatLettersSC>).Count - 1).INDEX;

                // Keyed by start INDEX, so two packets starting at the same INDEX would make Add
                // throw.
                ranges.Add(startOfRange, endOfRange);
            }

            foreach (var item in ranges)
            {
                // Example: packets with INDEX values [1,2,3] and [4,5] give the ranges 1 to 3 and
                // 4 to 5. Every MainList row with INDEX 1 to 3, including rows the grouping
                // dropped, goes into the first letter response.
                List<RptRTADestatLettersSC> lst = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();

                responses.Add(new ReportServiceResponse() { DataList = lst, Identity = ReportIdentity.DESTATSETUPANDREJECTIONLETTER, IsInNewTab = true, FileName = string.Format("{0}_{1}", vRptRTADestatLettersParamSC.CFILENAME, DateTime.Now) });
            }


        }
    }
}
