/*
 * Builds report responses for client destat letters from a flat row list. It first keeps one row
 * per INDEX, optionally listing those rows as a numbered client list returned as a byte stream. It
 * then packets them and maps each packet to an inclusive INDEX range. Finally it emits the full
 * rows in each range as a data response. The result list is a field that the configuration method
 * resets and Logic fills.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptClientDestatLettersConfig
    {
        /// <summary>
        /// Shared helper providing FormatAddress and PacketsImplementation for this instance.
        /// </summary>
        ReportConfigurationHelper vReportConfigurationHelper;

        /// <summary>
        /// Assigned only by the configuration method; calling Logic without it leaves nothing to
        /// add to.
        /// </summary>
        List<ReportServiceResponse> vReturnList;

        public RptClientDestatLettersConfig()
        {
            vReportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> ClientDestatSetupAndRejectionLetterReportConfiguration(List<RptClientDestatLettersSC> MainList, RptClientDestatLettersParamSC vRptClientDestatLettersParamSC)
        {
            vReturnList = new List<ReportServiceResponse>();
            Logic(MainList, vRptClientDestatLettersParamSC);
            return vReturnList;
        }

        public void Logic(List<RptClientDestatLettersSC> MainList, RptClientDestatLettersParamSC vRptClientDestatLettersParamSC)
        {
            Dictionary<int, int> SessionDictionary = new Dictionary<int, int>();
            // The first row per INDEX represents a letter; later rows with the same INDEX are used
            // again only in the range filter below.
            var GroupedByIndex = MainList.GroupBy(state => state.INDEX).Select(g => g.First()).ToList();
            if (vRptClientDestatLettersParamSC.IsClientList)
            {
                int vSrNo = 1;
                // Serial numbers start at 1 and follow grouped order. Unlike the other letter
                // types, city and pin arrive already combined in CCLIENTCITYPIN, so the fourth
                // address part is simply that value, ".", state, ".", country.
                var vReportClientList = GroupedByIndex.Cast<RptClientDestatLettersSC>().Select(a => new ReportClientListSC
                {
                    SrNo = vSrNo++,
                    BOID = a.CCLIENTBOID,
                    CLIENTNAME = a.CCLIENTNAME,
                    BRANCHNAME = a.CBRANCHNAME,
                    ADDRESS = vReportConfigurationHelper.FormatAddress(a.CCLIENTADDRESS1, a.CCLIENTADDRESS2, a.CCLIENTADDRESS3, a.CCLIENTCITYPIN + "." + a.CCLIENTSTATE + "." + a.CCLIENTCOUNTRY, a.CCLIENTTELEPHONENO)
                }).ToList();

                vReturnList.Add(new ReportServiceResponse
                {
                    DataList = vReportClientList,
                    Identity = ReportIdentity.ByteStream,
                    IsInNewTab = true,
                    FileName = $"Report-{DateTime.Now}"
                });
            }
            object[] vPacketList;
            // Packet output passes an extra 1 to the splitter; other output types use the helper's
            // default call.
            vPacketList = vRptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Packet ? vReportConfigurationHelper.PacketsImplementation(GroupedByIndex.Count, GroupedByIndex, 1) : vReportConfigurationHelper.PacketsImplementation(GroupedByIndex.Count, GroupedByIndex); for (int loop = 0; loop < vPacketList.Count(); loop++)
            {
                var vDataList = vPacketList.ElementAt(loop) as List<RptClientDestatLettersSC>;
                // Each packet must hold at least one row. Its first and last INDEX become a key
                // and value, so two packets starting at the same INDEX would make Add throw.
                int StartIndex = (vPacketList.ElementAt(loop) as List<RptClientDestatLettersSC>).ElementAt(0).INDEX;
                int EndIndex = vDataList.ElementAt(vDataList.Count - 1).INDEX;
                SessionDictionary.Add(StartIndex, EndIndex);
            }
            foreach (var a in SessionDictionary)
            {
                // Filtering the ungrouped MainList by the inclusive range returns all rows of each
                // letter; for a range 3 to 5, every row with INDEX 3, 4 or 5 is included.
                var vLetterList = MainList.Where(x => x.INDEX >= a.Key && x.INDEX <= a.Value).ToList();
                vReturnList.Add(new ReportServiceResponse
                {
                    DataList = vLetterList,
                    Identity = ReportIdentity.Data,
                    IsInNewTab = true,
                    FileName = $"{vRptClientDestatLettersParamSC.CFILENAME}-{DateTime.Now}"
                });
            }
        }
    }
}
