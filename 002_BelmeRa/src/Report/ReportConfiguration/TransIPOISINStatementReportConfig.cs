/*
 * Turns a list of statement rows into response objects, one per packet, each to be written as a
 * PDF attachment. Rows are cut down to one per INDEX before the helper chunks them. Each chunk's
 * first and last INDEX then select all original rows in that range, so rows that share an INDEX
 * end up in the same packet.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration
{
    class TransIPOISINStatementReportConfig
    {
        ReportConfigurationHelper objReportConfigurationHelper;
        /// <summary>
        /// The entry method creates this list and the worker appends to it; calling the worker
        /// alone adds to the previous result, or hits a null list on first use.
        /// </summary>
        List<ReportServiceResponse> list;
        ListContainer objListContainer = new ListContainer();

        public TransIPOISINStatementReportConfig()
        {
            objReportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> TransIPOISINStatementReportConfiguration(List<TransIPOISINStatementReportSC> mlistTrans, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam)
        {
            list = new List<ReportServiceResponse>();
            TransIPOISINStatementReport(mlistTrans, vTransIPOISINStatementReportSCParam);
            return list;
        }

        public void TransIPOISINStatementReport(List<TransIPOISINStatementReportSC> mlistTrans, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam)
        {
            Dictionary<int, int> dic = new Dictionary<int, int>();

            // Keeps the first row of each INDEX group, so INDEX values 1,1,2,3 give three rows and
            // packets are counted in distinct INDEX values.
            List<TransIPOISINStatementReportSC> oListTranMainSC = mlistTrans.GroupBy(x => x.INDEX).Select(y => y.First()).ToList<TransIPOISINStatementReportSC>();

            // Pdf output passes 1 as the helper's last argument and every other type passes null.
            object[] chunkData = vTransIPOISINStatementReportSCParam.REPORTOUTPUTTYPE == ReportOutputType.Pdf ? objReportConfigurationHelper.PacketsImplementation(oListTranMainSC.Count(), oListTranMainSC, 1) : objReportConfigurationHelper.PacketsImplementation(oListTranMainSC.Count(), oListTranMainSC, null);

            for (int key = 0; key < chunkData.Count(); key++)
            {
                // A chunk is reduced to its first and last INDEX, and Add throws if two chunks
                // start at the same INDEX.
                int keyFrom = ((List<TransIPOISINStatementReportSC>)chunkData.ElementAt(key)).ElementAt(0).INDEX;
                int keyTo = ((List<TransIPOISINStatementReportSC>)chunkData.ElementAt(key)).ElementAt(((List<TransIPOISINStatementReportSC>)chunkData.ElementAt(key)).Count - 1).INDEX;
                dic.Add(keyFrom, keyTo);
            }

            foreach (KeyValuePair<int, int> kvp in dic)
            {
                // With rows 1,1,2,3,3 and a chunk spanning 1 to 2, this yields 1,1,2, because
                // duplicates come back in.
                List<TransIPOISINStatementReportSC> OListOuter = mlistTrans.Where(x => x.INDEX >= kvp.Key && x.INDEX <= kvp.Value).ToList();

                list.Add(new ReportServiceResponse
                {
                    DataList = OListOuter,
                    Identity = ReportIdentity.TrnaactionHoldExc,
                    IsInNewTab = true,
                    FileName = string.Format(("Attachments\\" + (vTransIPOISINStatementReportSCParam.CFILENAME + ("_" + (DateTime.Now + (".pdf"))))), DateTime.Now)
                });

            }

        }
    }
}
