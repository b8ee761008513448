/*
 * Builds the responses for a transaction report: an optional numbered client list, then one
 * response per packet of transaction rows. Rows are cut down to one per INDEX before chunking.
 * Each chunk's first and last INDEX then pull back all original rows in that range, so rows with
 * equal INDEX stay together. IsMultipleDigital switches to the split chunking helper, which gets
 * the opposite last argument for the same output type, and adds a packet number to each file name.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration
{
    public class TransactionHoldExcHoldConfig
    {
        ReportConfigurationHelper objReportConfigurationHelper;
        /// <summary>
        /// The entry method resets this list for each call, and the private worker fills it.
        /// </summary>
        List<ReportServiceResponse> list;
        ListContainer objListContainer = new ListContainer();

        public TransactionHoldExcHoldConfig()
        {
            objReportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> TransactionHoldExcHoldReportConfiguration(List<TranMainSC> mlistTrans, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            list = new List<ReportServiceResponse>();
            TransactionHoldExcHoldReport(mlistTrans, vTransactionHoldExcHoldParamSC);
            return list;
        }

        private void TransactionHoldExcHoldReport(List<TranMainSC> mlistTrans, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            // Deduplicates by INDEX, keeping the first row of each group; both the client list and
            // the chunk sizes are based on these rows.
            List<TranMainSC> oListTranMainSC = mlistTrans.GroupBy(x => x.INDEX).Select(y => y.First()).ToList<TranMainSC>();

            if (vTransactionHoldExcHoldParamSC.IsClientList == true)
            {
                // slnoa is captured by the lambda and increases as ToList enumerates, so SrNo runs
                // 1,2,3 in the order of the deduplicated rows.
                int slnoa = 1;
                List<ReportClientListSC> objReportClientListSC = oListTranMainSC.Cast<TranMainSC>().Select(p => new ReportClientListSC { SrNo = slnoa++, BOID = p.CCLIENTBOID, CLIENTNAME = p.CCLIENTNAME, BRANCHNAME = p.CBRANCHNAME, ADDRESS = objReportConfigurationHelper.FormatAddress(p.CCLIENTADDRESS1, p.CCLIENTADDRESS2, p.CCLIENTADDRESS3, p.CCLIENTCITYPIN, p.CCLIENTSTATECOUNTRY) }).ToList<ReportClientListSC>();
                // Added before any packet, so when requested the client list is always the first
                // response.
                list.Add(new ReportServiceResponse { DataList = objReportClientListSC, Identity = ReportIdentity.MAINTABLE, IsInNewTab = true, FileName = string.Format(("Attachments\\ClientList" + ("_" + (DateTime.Now + (".pdf")))), DateTime.Now) });
            }

            object[] chunkData = null;
            if (vTransactionHoldExcHoldParamSC.IsMultipleDigital)
            {
                // The split helper gets null for Pdf and 1 otherwise, the reverse of the other
                // branch.
                chunkData = vTransactionHoldExcHoldParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf ? 
                    objReportConfigurationHelper.PacketsImplementationSplit(oListTranMainSC.Count, oListTranMainSC, null)
                    :objReportConfigurationHelper.PacketsImplementationSplit(oListTranMainSC.Count, oListTranMainSC, 1);
            }
            else
            {
                chunkData =  vTransactionHoldExcHoldParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf ?
                    objReportConfigurationHelper.PacketsImplementation(oListTranMainSC.Count, oListTranMainSC, 1)
                    : objReportConfigurationHelper.PacketsImplementation(oListTranMainSC.Count, oListTranMainSC, null);
            }

            Dictionary<int, int> dic = new Dictionary<int, int>();

            for (int key = 0; key < chunkData.Count(); key++)
            {
                // Each chunk becomes an INDEX range keyed by its first INDEX, and Add throws if
                // two chunks share a starting INDEX.
                int keyFrom = (chunkData.ElementAt(key) as List<TranMainSC>).ElementAt(0).INDEX;
                int keyTo = (chunkData.ElementAt(key) as List<TranMainSC>).ElementAt((chunkData.ElementAt(key) as List<TranMainSC>).Count - 1).INDEX;
                dic.Add(keyFrom, keyTo);

            }

            List<TranMainSC>[] ListChunk = new List<TranMainSC>[dic.Count()];            

            int grpCount = 0;
            foreach (KeyValuePair<int, int> kvp in dic)
            {
                // Every original row in the range is taken, duplicates included: rows 4,4,5 and a
                // range of 4 to 5 yield all three.
                List<TranMainSC> OListOuter = mlistTrans.Where(x => x.INDEX >= kvp.Key && x.INDEX <= kvp.Value).ToList();

                ListChunk[grpCount] = OListOuter;

                if (vTransactionHoldExcHoldParamSC.IsMultipleDigital)
                {
                    // The zero-based grpCount is appended to the name, as in NAME_<time>_0.pdf and
                    // NAME_<time>_1.pdf, so packets made in one run differ by more than the time
                    // text.
                    list.Add(new ReportServiceResponse
                    {
                        DataList = OListOuter,
                        Identity = ReportIdentity.TrnaactionHoldExc,
                        IsInNewTab = true,
                        FileName = string.Format(("Attachments\\" + (vTransactionHoldExcHoldParamSC.CFILENAME + ("_" + (DateTime.Now + ("_"
                     + (grpCount + ".pdf")))))), DateTime.Now)
                    });

                }
                else
                {
                    // Without the suffix, packets built at the same moment can end up with the
                    // same file name.
                    list.Add(new ReportServiceResponse
                    {
                        DataList = OListOuter,
                        Identity = ReportIdentity.TrnaactionHoldExc,
                        IsInNewTab = true,
                        FileName = string.Format(("Attachments\\" + (vTransactionHoldExcHoldParamSC.CFILENAME + ("_" + (DateTime.Now + (".pdf"))))), DateTime.Now)
                    });
                }
                // Advances once per packet, in the order the dictionary is enumerated.
                grpCount++;
            }
        }
    }
}
