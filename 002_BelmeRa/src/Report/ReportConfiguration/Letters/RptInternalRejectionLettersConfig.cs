/*
 * Builds report outputs for internal rejection letters from rows keyed by INDEX. Rows are reduced
 * to one per INDEX and split into packets by the helper. When IsClientList is set, a client list
 * of those distinct rows is added first. Each packet then yields an instruction-letter output
 * holding every original row whose INDEX falls within the packet's range.
 * InternalRejectionLettesConfiguration starts a new mainTables list, and Logic fills it.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
 
namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptInternalRejectionLettersConfig
    {
        ReportConfigurationHelper reportConfigurationHelper;

        public RptInternalRejectionLettersConfig()
        {
            this.reportConfigurationHelper = new ReportConfigurationHelper();
        }

       /// <summary>
       /// Written only by Logic and read back by the entry method; because it is an instance field,
       /// each entry call replaces the list returned by the call before.
       /// </summary>
       List<ReportServiceResponse> mainTables;
        public List<ReportServiceResponse> InternalRejectionLettesConfiguration(List<RptInternalRejectionAndClientModifyLetterSC> MainList, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionAndClientModifyLetterParamSC)
        {
            mainTables = new List<ReportServiceResponse>();

            Logic(MainList, vRptInternalRejectionAndClientModifyLetterParamSC);
            return mainTables;
        }
        public void Logic(List<RptInternalRejectionAndClientModifyLetterSC> MainList, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionLetterParamSC)
        {
            Dictionary<int, int> dictKeys = new Dictionary<int, int>();
            // First() on each group keeps the earliest row for that INDEX, so later duplicates are
            // used only when letters are selected by range.
            var groupedData = MainList.GroupBy(c => c.INDEX).ToList();
            var distinctData = groupedData.Select(group => group.First()).ToList();
            // Packets are computed before the client list, yet the client list is still appended
            // first, so it leads the result; MERGE sends 1 to the helper and other types send
            // null.
            var packets = vRptInternalRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.MERGE ?
                reportConfigurationHelper.PacketsImplementation(distinctData.Count, distinctData, 1) :
                reportConfigurationHelper.PacketsImplementation(distinctData.Count, distinctData, null);


            if (vRptInternalRejectionLetterParamSC.IsClientList)
            {
                var serialNo = 1;
                // SrNo starts at 1 on each call because serialNo is local, and BOID is taken from
                // CCLIENTBOID.
                var clientList = distinctData.Cast<RptInternalRejectionAndClientModifyLetterSC>().Select(c => new ReportClientListSC
                {
                    SrNo = serialNo++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.CBRANCHNAME,
                    ADDRESS = reportConfigurationHelper.FormatAddress(
                      c.CCLIENTADDRESS1, c.CCLIENTADDRESS2, c.CCLIENTADDRESS3, c.CCLIENTCITYPIN + "-" + c.CCLIENTSTATE + "-" + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO)
                }).ToList();

                mainTables.Add(new ReportServiceResponse
                {
                    DataList = clientList,
                    Identity = ReportIdentity.BRD,
                    IsInNewTab = true,
                    FileName = string.Format("ClientListReport_{0}", DateTime.Now)
                });
            }
            for (int i = 0; i < packets.Count(); i++)
            {
                // Only the first and last INDEX of each packet are kept, as a key-to-value pair; a
                // repeated starting INDEX would make Add throw.
                var firstItem = (packets.ElementAt(i) as List<RptInternalRejectionAndClientModifyLetterSC>).ElementAt(0).INDEX;
                var laItem = (packets.ElementAt(i) as List<RptInternalRejectionAndClientModifyLetterSC>).ElementAt(((packets.ElementAt(i) as List<RptInternalRejectionAndClientModifyLetterSC>)).Count() - 1).INDEX;
                dictKeys.Add(firstItem, laItem);

            }

            foreach (var item in dictKeys)
            {
                // The inclusive range also picks up any row whose INDEX lies between the bounds; a
                // packet spanning 4 to 6 over INDEX values 4,5,5,6 selects all four rows.
                var selectedRecords = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                mainTables.Add(new ReportServiceResponse
                {
                    DataList = selectedRecords,
                    Identity = ReportIdentity.InstructionLetter,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}", vRptInternalRejectionLetterParamSC.CFILENAME, DateTime.Now)
                });
            }
        } 
    }
}
