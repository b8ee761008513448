/*
 * Builds report responses for demat setup letters from rows that may repeat an INDEX. It reduces
 * them to one row per index for an optional client roster and for packing by the helper. It then
 * turns each packet into an INDEX range used to gather all matching input rows. Calls must go
 * through ClientDematSetupLetterConfiguration, which resets the response list that Logic appends
 * to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class ClientDematSetupLetterConfig
    {
        private ReportConfigurationHelper helper;
        /// <summary>
        /// Null until ClientDematSetupLetterConfiguration assigns it; each such call starts a fresh
        /// list that Logic fills.
        /// </summary>
        private List<ReportServiceResponse> lst;

        public ClientDematSetupLetterConfig()
        {
            helper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> ClientDematSetupLetterConfiguration(List<RptClientDematLettersSC> MainList, RptClientDematLetterParamSC vRptClientDematLetterParamSC)
        {
            lst = new List<ReportServiceResponse>();
            Logic(MainList, vRptClientDematLetterParamSC);

            return lst;
        }
        public void Logic(List<RptClientDematLettersSC> MainList, RptClientDematLetterParamSC vRptClientDematLetterParamSC)
        {
            #region General
            Dictionary<int, int> vKeyValues = new Dictionary<int, int>();

            // GroupBy keeps groups in order of first appearance, so input INDEX 4,4,5 gives two
            // rows, the first INDEX 4 row and the INDEX 5 row.
            List<RptClientDematLettersSC> PartitionList = MainList.GroupBy(x => x.INDEX).Select(m => m.First()).ToList();
            #endregion

            #region Client-List
            if (vRptClientDematLetterParamSC.IsClientList)
            {
                // Incremented inside the Select lambda during ToList, numbering roster entries
                // from 1 upward.
                int pSrNo = 1;
                List<ReportClientListSC> ClientList = PartitionList.Cast<RptClientDematLettersSC>().Select(x => new ReportClientListSC
                {
                    SrNo = pSrNo++,
                    BOID = x.CCLIENTBOID,
                    CLIENTNAME = x.CCLIENTNAME,
                    BRANCHNAME = x.CBRANCHNAME,
                    ADDRESS = helper.FormatAddress(
                            x.CCLIENTADDRESS1, x.CCLIENTADDRESS2, x.CCLIENTADDRESS3, x.CCLIENTCITYPIN + ", " + x.CCLIENTSTATE + ", " + x.CCLIENTCOUNTRY, x.CCLIENTTELEPHONENO
                            ),
                }).ToList();

                // Sits ahead of the packet responses in the returned list whenever IsClientList is
                // set.
                lst.Add(new ReportServiceResponse()
                {
                    DataList = ClientList,
                    Identity = Model.ReportIdentity.RptClientList,
                    IsInNewTab = true,
                    FileName = string.Format("Client-List-{0}", System.DateTime.Now)
                });
            }
            #endregion

            #region Serial-Wise Processing
            // The helper gets a third argument of 1 only for PDF output.
            object[] Packets
                = vRptClientDematLetterParamSC.REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.PDF ?
                helper.PacketsImplementation(PartitionList.Count, PartitionList, 1) :
                helper.PacketsImplementation(PartitionList.Count, PartitionList);
            for (int i = 0; i < Packets.Count(); i++)
            {
                List<RptClientDematLettersSC> L1 = Packets[i] as List<RptClientDematLettersSC>;
                int pStartIndex = ((Packets[i] as List<RptClientDematLettersSC>).ElementAt(0) as RptClientDematLettersSC).INDEX;
                int pEndIndex = (L1.ElementAt(L1.Count() - 1) as RptClientDematLettersSC).INDEX;
                // Maps first INDEX to last INDEX of a packet; a repeated start INDEX would cause
                // Add to throw.
                vKeyValues.Add(pStartIndex, pEndIndex);
            }

            #region Unit
            foreach (KeyValuePair<int, int> pair in vKeyValues)
            {
                // The inclusive range is matched against the whole input, so every row sharing an
                // in-range INDEX is included; range 4 to 5 over rows 4,4,5,6 gives rows 4,4,5.
                List<RptClientDematLettersSC> J = MainList.Where(x => x.INDEX >= pair.Key && x.INDEX <= pair.Value).ToList();
                lst.Add(new ReportServiceResponse()
                {
                    DataList = J,
                    Identity = Model.ReportIdentity.Client_Demat_Processed_Documents,
                    IsInNewTab = true,
                    FileName = string.Format("{0}-{1}", vRptClientDematLetterParamSC.CFILENAME, System.DateTime.Now)
                });
            }
            #endregion
            #endregion
        }
    }
}
