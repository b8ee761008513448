/*
 * Builds transaction report outputs from a flat list of transaction rows. Rows are reduced to one
 * per INDEX, which can produce a numbered client list. The reduced rows are packeted by
 * ReportConfigurationHelper, using either the split or the per-page method depending on
 * IsMultipleDigital. Each packet's first and last INDEX then select every matching row of the full
 * list for one Transaction output. TransactionReportConfiguration resets _listData before calling
 * Logic, and Logic appends to it in order: client list first, then one entry per packet.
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

    public class TransactionConfig
    {
        private readonly ReportConfigurationHelper _reportConfigurationHelper;
        string query = string.Empty;
        ListContainer listContainer = new ListContainer();
        private List<ReportServiceResponse> _listData;

        public TransactionConfig()
        {
            _reportConfigurationHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> TransactionReportConfiguration(List<ReportTranSC> MainTranList, TransactionSC vTransactionSC)
        {
            _listData = new List<ReportServiceResponse>();
            Logic(MainTranList, vTransactionSC);

            return _listData;

        }

        //Now this is the main logic for the config 
        public void Logic(List<ReportTranSC> MainTransactionList, TransactionSC vTransactionSC)
        {

            Dictionary<int, int> keyValuePairs = new Dictionary<int, int>();
            // Keeps the earliest row for each INDEX, in order of first appearance, so client and
            // packet boundaries see each INDEX once.
            List<ReportTranSC> groupedTranList = MainTransactionList.GroupBy(i => i.INDEX).Select(c => c.First() as ReportTranSC).ToList();

            //clientList Object
            if (vTransactionSC.IsClientList)
            {
                int count = 1;
                // SrNo counts from 1 as ToList runs; here the branch goes into BRANCHNAME.
                List<ReportClientListSC> clientList = groupedTranList.Cast<ReportTranSC>().Select(o => new ReportClientListSC
                {
                    SrNo = count++,
                    BOID = o.CCLIENTBOID,
                    CLIENTNAME = o.CCLIENTNAME,
                    BRANCHNAME = o.CBRANCHNAME,
                    ADDRESS = _reportConfigurationHelper.FormatAddress(o.CCLIENTADDRESS1, o.CCLIENTADDRESS2, o.CCLIENTADDRESS3, o.CCLIENTCITYPIN, o.CCLIENTSTATECOUNTRY)
                }).ToList();



                _listData.Add(new ReportServiceResponse()
                {
                    DataList = clientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = string.Format("trnFileNameClientList", DateTime.Now)
                });
            }



            IEnumerable<object> segregation = null;
            // With IsMultipleDigital, PacketsImplementationSplit is used, and the extra argument 1
            // goes to the non-Excel call. That is the reverse of the per-page branch below, where
            // Excel gets the 1.
            if (vTransactionSC.IsMultipleDigital)
            {
                segregation = vTransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Excel ?
                _reportConfigurationHelper.PacketsImplementationSplit(groupedTranList.Count, groupedTranList) :
                _reportConfigurationHelper.PacketsImplementationSplit(groupedTranList.Count, groupedTranList,1);
            }
            else
            {

                //divides lists per page
                segregation = vTransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Excel ?
                _reportConfigurationHelper.PacketsImplementation(groupedTranList.Count, groupedTranList,1) :
                _reportConfigurationHelper.PacketsImplementation(groupedTranList.Count, groupedTranList);

            }
            

            // Every packet must be a non-empty List<ReportTranSC>: an empty one makes ElementAt(0)
            // throw, and a different type makes the as-cast null. Two packets starting at the same
            // INDEX make Dictionary.Add throw.
            for (int i = 0; i < segregation.Count(); i++)
            {
                var pt = segregation.ElementAt(i) as List<ReportTranSC>;
                var startIndex = (segregation.ElementAt(i) as List<ReportTranSC>).ElementAt(0).INDEX;
                var endIndex = (segregation.ElementAt(i) as List<ReportTranSC>).ElementAt(pt.Count() - 1).INDEX;
                keyValuePairs.Add(startIndex, endIndex);
            }

            List<ReportTranSC>[] list = new List<ReportTranSC>[keyValuePairs.Count];
            var count1 = 0;
            foreach (KeyValuePair<int, int> current in keyValuePairs)
            {
                // Selecting from the full list restores all rows per INDEX. For example, a packet
                // spanning INDEX 2 to 5 collects every transaction with INDEX 2, 3, 4 or 5, not
                // just one per client.
                var lists = MainTransactionList.Where(a => a.INDEX >= current.Key && a.INDEX <= current.Value).ToList();
                list[count1] = lists;


                // Only the multiple-digital file name also gets count1, the packet's zero-based
                // position, as a format argument.
                if (vTransactionSC.IsMultipleDigital)
                {
                    _listData.Add(new ReportServiceResponse()
                    {
                        DataList = lists,
                        Identity = ReportIdentity.Transaction,
                        IsInNewTab = true,
                        FileName = string.Format("trnFileNameAccTrx", vTransactionSC.CFILENAME, DateTime.Now,count1)
                    });
                }
                else
                {
                    _listData.Add(new ReportServiceResponse()
                    {
                        DataList = lists,
                        Identity = ReportIdentity.Transaction,
                        IsInNewTab = true,
                        FileName = string.Format("trnFileNameAccountFinStat", vTransactionSC.CFILENAME, DateTime.Now)
                    });
                }
                // Advanced after each packet, so list slots and the position handed to file names
                // follow packet order 0, 1, 2.
                count1++;
            }


        }






        #endregion.


    }



}
