/*
 * Turns a flat list of financial statement rows into report outputs. Rows are first reduced to one
 * per INDEX, which optionally feeds a numbered client list. The reduced list is then split into
 * packets by ReportConfigurationHelper, and each packet's first and last INDEX mark a range. Every
 * row in that range is pulled from the full list into its own transaction output.
 * FinanacialStatementReportConfiguration gives Logic a fresh _listData to fill and returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report
{
    #region Normal Report Header Configuration

    public class FinancialStatementConfig
    {
        private readonly ReportConfigurationHelper _reportConfigurationHelper;
        string _query = string.Empty;
        /// <summary>
        /// Shared between the public method and Logic; each call replaces it with a new list, so a
        /// list returned earlier is left as it was.
        /// </summary>
        private List<ReportServiceResponse> _listData;

        public FinancialStatementConfig()
        {
            _reportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> FinanacialStatementReportConfiguration(List<ReportFinancialSC> MainFinancialStList, FinancialSC vFinancialSC)
        {
            _listData = new List<ReportServiceResponse>();
            Logic(MainFinancialStList, vFinancialSC);

            return _listData;

        }

        //Now this is the main logic for the config 
        private void Logic(List<ReportFinancialSC> MainFinancialStList, FinancialSC vFinancialSC)
        {

            Dictionary<int, int> keyValuePairs = new Dictionary<int, int>();
            // GroupBy keeps keys in order of first appearance and First takes the earliest row per
            // key, so INDEX values 3, 3, 5 give two rows: the first row with 3 and the row with 5.
            List<ReportFinancialSC> groupedTranList = MainFinancialStList.GroupBy(i => i.INDEX).Select(c => c.First() as ReportFinancialSC).ToList();

            //clientList Object
            if (vFinancialSC.IsClientList)
            {
                int count = 1;
                // SrNo is set as ToList walks the grouped rows, so entries are numbered 1, 2, 3 in
                // grouped order.
                List<ReportClientListSC> clientList = groupedTranList.Cast<ReportFinancialSC>().Select(o => new ReportClientListSC
                {
                    SrNo = count++,
                    BOID = o.CCLIENTBOID,
                    CLIENTNAME = o.CCLIENTNAME,
                    BRANCHCODE = o.CBRANCHNAME,
                    ADDRESS = _reportConfigurationHelper.FormatAddress(o.CCLIENTADDRESS1, o.CCLIENTADDRESS2, o.CCLIENTADDRESS3, o.CCLIENTCITYPIN, o.CCLIENTSTATECOUNTRY)
                }).ToList();



                // Added before any transaction output, so the client list, when asked for, is the
                // first entry returned.
                _listData.Add(new ReportServiceResponse()
                {
                    DataList = clientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = string.Format("trnFileNameClientList", DateTime.Now)
                });
            }





            //divides lists per page
            var segregation = vFinancialSC.REPORTOUTPUTTYPE == ReportOutputType.Excel ?
                _reportConfigurationHelper.PacketsImplementation(groupedTranList.Count, groupedTranList,
                1) :
                _reportConfigurationHelper.PacketsImplementation(groupedTranList.Count, groupedTranList);

            // Each packet must be a non-empty List<ReportFinancialSC>: an empty one makes
            // ElementAt(0) throw, and any other type makes the as-cast yield null. Dictionary.Add
            // throws if two packets start at the same INDEX.
            for (int i = 0; i < segregation.Count(); i++)
            {
                var pt = segregation.ElementAt(i) as List<ReportFinancialSC>;
                var startIndex = (segregation.ElementAt(i) as List<ReportFinancialSC>).ElementAt(0).INDEX;
                var endIndex = (segregation.ElementAt(i) as List<ReportFinancialSC>).ElementAt(pt.Count() - 1).INDEX;
                keyValuePairs.Add(startIndex, endIndex);
            }

            List<ReportFinancialSC>[] list = new List<ReportFinancialSC>[keyValuePairs.Count];
            var count1 = 0;
            foreach (KeyValuePair<int, int> current in keyValuePairs)
            {
                // Filtering the full list, not the grouped one, brings back every row sharing an
                // INDEX. For example, a client with three rows at INDEX 4 lands wholly in the
                // packet whose range covers 4.
                var lists = MainFinancialStList.Where(a => a.INDEX >= current.Key && a.INDEX <= current.Value).ToList();
                list[count1] = lists;


                _listData.Add(new ReportServiceResponse()
                {
                    DataList = lists,
                    Identity = ReportIdentity.Transaction,
                    IsInNewTab = true,
                    FileName = string.Format("trnFileNameAccountFinStat", vFinancialSC.CFILENAME, DateTime.Now)
                });
            }


        }







        #endregion.


    }



}
