/*
 * Builds report outputs for client unpledge setup letters: an optional client list with one row
 * per distinct INDEX, then one instruction-letter output for each packet of rows.
 * ClientUnpledgeSetupLetterReportConfiguration resets the shared mainTables list and then runs
 * Logic, which only appends to it. Calling Logic on its own therefore adds to whatever the
 * previous call left.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
 
namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptClientUnpledgeSetupConfig
    {
        ReportConfigurationHelper reportConfigurationHelper;

        public RptClientUnpledgeSetupConfig()
        {
            this.reportConfigurationHelper = new ReportConfigurationHelper();
        }

       
        /// <summary>
        /// Shared between the entry method and Logic; the entry method replaces it with a new list
        /// on every call.
        /// </summary>
        List<ReportServiceResponse> mainTables;
        public List<ReportServiceResponse> ClientUnpledgeSetupLetterReportConfiguration(List<RptPledgeSetupLetterSC> MainList, RptPledgeLettersParamSC vRptPledgeLettersParamSC)
        {
            mainTables = new List<ReportServiceResponse>();

            Logic(MainList, vRptPledgeLettersParamSC);
            return mainTables;
            
        }
        public void Logic(List<RptPledgeSetupLetterSC> MainList, RptPledgeLettersParamSC vRptPledgeLettersParamSC)
        {
            Dictionary<int, int> dictKeys = new Dictionary<int, int>();
            // GroupBy keeps groups in order of first appearance, so distinctData holds the first
            // row of each INDEX in input order; for example, INDEX values 1,1,2,3 give three rows.
            var groupedData = MainList.GroupBy(c => c.INDEX).ToList();
            var distinctData = groupedData.Select(group => group.First()).ToList();
            if (vRptPledgeLettersParamSC.IsClientList)
            {
                var serialNo = 1;
                // serialNo is local and is advanced inside Select as ToList runs, so SrNo counts
                // 1, 2, 3 afresh on each call, in distinct-INDEX order.
                var clientList = distinctData.Cast<RptPledgeSetupLetterSC>().Select(c => new ReportClientListSC
                {
                    SrNo = serialNo++,
                    BOID = c.CPLEDGORBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.CBRANCHNAME,
                    ADDRESS = reportConfigurationHelper.FormatAddress(
                      c.CCLIENTADDRESS1, c.CCLIENTADDRESS2, c.CCLIENTADDRESS3, c.CCLIENTCITYPIN + "-" + c.CCLIENTSTATE + "-" + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO)
                }).ToList();

                // The client list is added before any letter output, so when it is requested it is
                // always the first entry in the result.
                mainTables.Add(new ReportServiceResponse
                {
                    DataList = clientList,
                    Identity = ReportIdentity.ClientListPledgeSetupLetter,
                    IsInNewTab = true,
                    FileName = string.Format("ClientListReport_{0}", DateTime.Now)
                });
            }
            // MERGE passes 1 as the third argument and every other output type passes null; each
            // packet is then read back as a list of rows.
            var packets = vRptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.MERGE ?
                reportConfigurationHelper.PacketsImplementation(distinctData.Count, distinctData, 1) :
                reportConfigurationHelper.PacketsImplementation(distinctData.Count, distinctData, null);

            for (int i = 0; i < packets.Count(); i++)
            {
                // Each packet is keyed by the INDEX of its first row and mapped to the INDEX of
                // its last row; Dictionary.Add throws if two packets start on the same INDEX.
                var firstItem = (packets.ElementAt(i) as List<RptPledgeSetupLetterSC>).ElementAt(0).INDEX;
                var laItem = (packets.ElementAt(i) as List<RptPledgeSetupLetterSC>).ElementAt(((packets.ElementAt(i) as List<RptPledgeSetupLetterSC>)).Count - 1).INDEX;
                dictKeys.Add(firstItem, laItem);

            }

            foreach (var item in dictKeys)
            {
                // Rows are selected by INDEX range over the full MainList rather than
                // distinctData, so duplicate rows come back: with INDEX values 1,1,2,3 and a
                // packet spanning 1 to 3, all four rows go into one letter.
                var selectedRecords = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                mainTables.Add(new ReportServiceResponse
                {
                    DataList = selectedRecords,
                    Identity = ReportIdentity.InstructionLetter,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}", vRptPledgeLettersParamSC.CFILENAME, DateTime.Now)
                });
            }
        } 
    }
}
