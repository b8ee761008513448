/*
 * Turns a flat list of dormant common debit DIS close note letter rows into report responses. Rows
 * are collapsed to one per INDEX, and those representatives can become a numbered client list.
 * They are then split into packets whose first and last INDEX define inclusive ranges. Every row
 * of the full list inside each range becomes one data response. The public configuration method
 * resets the shared result list before running Logic, so Logic alone relies on that list already
 * existing.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class DormantCommonDebitDISCloseNoteLetterConfig
    {
        /// <summary>
        /// Created once per instance; supplies address formatting and the packet splitting used
        /// below.
        /// </summary>
        ReportConfigurationHelper vReportConfigurationHelper;

        /// <summary>
        /// Null until the configuration method assigns it; Logic only appends, so responses collect
        /// here in order: client list first, then one entry per packet range.
        /// </summary>
        List<ReportServiceResponse> vReturnList;

        public DormantCommonDebitDISCloseNoteLetterConfig()
        {
            vReportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> DormantCommonDebitDISCloseNoteLetterConfiguration(List<RptDormantCommonDebitDISCloseNoteLetterSC> MainList, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC)
        {
            vReturnList = new List<ReportServiceResponse>();
            Logic(MainList, vRptDormantCommonDebitDISCloseNoteLetterParamSC);
            return vReturnList;
        }

        public void Logic(List<RptDormantCommonDebitDISCloseNoteLetterSC> MainList, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC)
        {
            Dictionary<int, int> SessionDictionary = new Dictionary<int, int>();
            // Keeps only the first row for each INDEX, so INDEX values 1,1,2 yield two items;
            // these stand for letters, not detail lines.
            var GroupedByIndex = MainList.GroupBy(state => state.INDEX).Select(g => g.First()).ToList();
            if (vRptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList)
            {
                int vSrNo = 1;
                // SrNo is incremented inside the projection, so ToList numbers the rows 1, 2, 3 in
                // grouped order. The address's fourth part is city, then "." when the pin code is
                // blank or ". Pin Code : P" otherwise, then ".state.country"; city C, pin P, state
                // S and country N give "C. Pin Code : P.S.N".
                var vReportClientList = GroupedByIndex.Cast<RptDormantCommonDebitDISCloseNoteLetterSC>().Select(a => new ReportClientListSC
                {
                    SrNo = vSrNo++,
                    BOID = a.CCLIENTBOID,
                    CLIENTNAME = a.CCLIENTNAME,
                    BRANCHNAME = a.cbranchname,
                    ADDRESS = vReportConfigurationHelper.FormatAddress(a.CCLIENTADDRESS1, a.CCLIENTADDRESS2, a.CCLIENTADDRESS3, a.CCLIENTCITY + (string.IsNullOrWhiteSpace(a.CCLIENTPINCODE) ? "." : ". Pin Code : " + a.CCLIENTPINCODE) + "." + a.CCLIENTSTATE + "." + a.CCLIENTCOUNTRY, a.CCLIENTTELEPHONENO)
                }).ToList();

                vReturnList.Add(new ReportServiceResponse
                {
                    DataList = vReportClientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = $"Report-{DateTime.Now}"
                });
            }
            object[] vPacketList;
            // Packet output passes an extra argument of 1 to the splitter; every other output type
            // uses its default.
            vPacketList = vRptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Packet ? vReportConfigurationHelper.PacketsImplementation(GroupedByIndex.Count, GroupedByIndex, 1) : vReportConfigurationHelper.PacketsImplementation(GroupedByIndex.Count, GroupedByIndex); for (int loop = 0; loop < vPacketList.Count(); loop++)
            {
                var vDataList = vPacketList.ElementAt(loop) as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                // A packet is reduced to its first and last INDEX. An empty packet fails at
                // ElementAt(0), and a repeated start INDEX makes Dictionary.Add throw.
                int StartIndex = (vPacketList.ElementAt(loop) as List<RptDormantCommonDebitDISCloseNoteLetterSC>).ElementAt(0).INDEX;
                int EndIndex = vDataList.ElementAt(vDataList.Count() - 1).INDEX;
                SessionDictionary.Add(StartIndex, EndIndex);
            }
            foreach (var a in SessionDictionary)
            {
                // The range is inclusive and is applied to the ungrouped MainList, so every detail
                // row sharing an INDEX in the packet is carried back into that packet's response.
                var vLetterList = MainList.Where(x => x.INDEX >= a.Key && x.INDEX <= a.Value).ToList();
                vReturnList.Add(new ReportServiceResponse
                {
                    DataList = vLetterList,
                    Identity = ReportIdentity.Data,
                    IsInNewTab = true,
                    FileName = $"{vRptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME}-{DateTime.Now}"
                });
            }
        }
    }
}
