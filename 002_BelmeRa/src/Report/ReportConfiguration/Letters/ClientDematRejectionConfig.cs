/*
 * Turns a flat list of demat letter rows into report responses. Rows that share an INDEX are
 * collapsed to one per index, which can feed an optional client roster. The helper then cuts those
 * rows into packets, and each packet's first-to-last INDEX range pulls its full set of rows back
 * from the input. The public entry method resets the shared response list, runs Logic and returns
 * what Logic appended.
 */
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class ClientDematRejectionConfig
    {
        private ReportConfigurationHelper helper;
        /// <summary>
        /// Rebuilt by each ClientDematRejectionConfiguration call and filled by Logic; it is null
        /// until that first call, so Logic cannot run on its own first.
        /// </summary>
        private List<ReportServiceResponse> lst;

        public ClientDematRejectionConfig()
        {
            helper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> ClientDematRejectionConfiguration(List<RptClientDematLettersSC> MainList, RptClientDematLetterParamSC vRptClientDematLetterParamSC)
        {
            lst = new List<ReportServiceResponse>();
            Logic(MainList, vRptClientDematLetterParamSC);

            return lst;
        }
        public void Logic(List<RptClientDematLettersSC> MainList, RptClientDematLetterParamSC vRptClientDematLetterParamSC)
        {
            #region General
            Dictionary<int, int> vKeyValues = new Dictionary<int, int>();

            // Keeps the first row of each INDEX in first-seen order; INDEX values 1,1,2,3,3 yield
            // three rows with INDEX 1, 2 and 3.
            List<RptClientDematLettersSC> PartitionList = MainList.GroupBy(x => x.INDEX).Select(m => m.First()).ToList();
            #endregion

            #region Client-List
            if (vRptClientDematLetterParamSC.IsClientList)
            {
                // Captured by the lambda below and incremented as ToList runs, so serial numbers
                // go 1, 2, 3 in PartitionList order.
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

                // Added before any packet response, so when requested the roster is the first
                // entry returned.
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
            // PDF output passes an extra argument of 1 to the helper; other output types use the
            // two-argument call.
            object[] Packets
                = vRptClientDematLetterParamSC.REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.PDF ?
                helper.PacketsImplementation(PartitionList.Count, PartitionList, 1) :
                helper.PacketsImplementation(PartitionList.Count, PartitionList);
            for (int i = 0; i < Packets.Count(); i++)
            {
                List<RptClientDematLettersSC> L1 = Packets[i] as List<RptClientDematLettersSC>;
                int pStartIndex = ((Packets[i] as List<RptClientDematLettersSC>).ElementAt(0) as RptClientDematLettersSC).INDEX;
                int pEndIndex = (L1.ElementAt(L1.Count() - 1) as RptClientDematLettersSC).INDEX;
                // Keyed by the packet's first INDEX; a second packet starting at the same INDEX
                // would make Add throw.
                vKeyValues.Add(pStartIndex, pEndIndex);
            }

            #region Unit
            foreach (KeyValuePair<int, int> pair in vKeyValues)
            {
                // Takes every MainList row whose INDEX falls in the inclusive range, bringing back
                // the duplicates dropped above; a packet spanning INDEX 1 to 2 over rows 1,1,2,3
                // yields rows 1,1,2.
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
