/*
 * Splits a DPC2 report data set into output responses. Logic keeps one row per INDEX and can add a
 * numbered client list. It then asks ReportConfigurationHelper to divide those rows into packets.
 * For each packet, it gathers every original row whose INDEX falls between the packet's first and
 * last INDEX into its own response. DPC2ReportConfiguration starts a fresh response list, runs
 * Logic and returns the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Model.MISReports;
using BelmeRa.Model;
using System.Windows;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration.InspectionRpt
{
    public class DPC2LetterConfig
    {
        ReportConfigurationHelper reportConfigurationHelper;
        string CompanyID = string.Empty;
        ListContainer listContainer = new ListContainer();
        /// <summary>
        /// Filled by Logic; DPC2ReportConfiguration replaces it on each call, so Logic needs that
        /// call to have created it first.
        /// </summary>
        List<ReportServiceResponse> ReportServiceResponseList;
        #region Methods

        public DPC2LetterConfig()
        {
            reportConfigurationHelper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> DPC2ReportConfiguration(List<DPC2ReportSC> MainTranList, DPC2ReportParamSC vDPC2ReportParamSC)
        {
            ReportServiceResponseList = new List<ReportServiceResponse>();
            Logic(MainTranList, vDPC2ReportParamSC);
            return ReportServiceResponseList;
        }
        public void Logic(List<DPC2ReportSC> MainDPC2List, DPC2ReportParamSC vDPC2ReportParamSC)
        {

            Dictionary<int, int> ReportPageWiseRecord = new Dictionary<int, int>();

            // Rows sharing an INDEX collapse to the first one, so packet sizes count distinct
            // INDEX values rather than raw rows.
            List<DPC2ReportSC> TempORIGINALMainDPC2List = (from c in MainDPC2List
                                                           group c by c.INDEX into g
                                                           select g.First()).ToList();



            #region ClientList
            if (vDPC2ReportParamSC.IsClientList)
            {
                int i = 1;
                // Cast requires every row to be a ReportTranSC; i++ numbers the rows 1, 2, 3 in
                // list order as ToList runs.
                var ClientLISTMainTranList = TempORIGINALMainDPC2List.Cast<ReportTranSC>().Select(c => new ReportClientListSC
                {
                    SrNo = i++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.CBRANCHNAME,
                    ADDRESS = reportConfigurationHelper.FormatAddress(c.CCLIENTADDRESS1, c.CCLIENTADDRESS2, c.CCLIENTADDRESS3, c.CCLIENTCITYPIN, c.CCLIENTSTATECOUNTRY),

                }).ToList();

                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = ClientLISTMainTranList,
                    Identity = ReportIdentity.MailContents,
                    IsInNewTab = true,
                    FileName = string.Format("DPC2 Report {0:yyyy-MM-dd_hh-mm-ss-fff}", System.DateTime.Now),
                });

            }
            #endregion ClientList

            object[] packets;
            // Printer output passes an extra argument of 1 to the helper; other output types use
            // the call without it.
            if (vDPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.Printer)
            {
                packets = reportConfigurationHelper.PacketsImplementation(TempORIGINALMainDPC2List.Count, TempORIGINALMainDPC2List, 1);
            }
            else
            {
                packets = reportConfigurationHelper.PacketsImplementation(TempORIGINALMainDPC2List.Count, TempORIGINALMainDPC2List);
            }



            for (int i = 0; i < packets.Count(); i++)
            {
                var packetList = ((packets.ElementAt(i) as List<DPC2ReportSC>));
                // Each packet must be a non-empty List<DPC2ReportSC>; its first and last INDEX
                // become one range, and Dictionary.Add throws if two packets start at the same
                // INDEX.
                int tempFirst = (packets.ElementAt(i) as List<DPC2ReportSC>).ElementAt(0).INDEX;
                int tempSecond = (packets.ElementAt(i) as List<DPC2ReportSC>).ElementAt(packetList.Count() - 1).INDEX;
                ReportPageWiseRecord.Add(tempFirst, tempSecond);
            }

            List<DPC2ReportSC>[] ReportPageWiseList = new List<DPC2ReportSC>[ReportPageWiseRecord.Count];
            int reportCnt = 0;
            foreach (var eachitem in ReportPageWiseRecord)
            {
                // Filtering the full list brings the duplicate rows back: a packet spanning INDEX
                // 1 to 50 takes every row with INDEX 1 through 50, inclusive.
                var tempReportWiseList = (from i in MainDPC2List where (eachitem.Key <= i.INDEX) && (i.INDEX <= eachitem.Value) select i).ToList();
                ReportPageWiseList[reportCnt] = tempReportWiseList;

                // Each range becomes a separate tab, whose file name is the caller's CFILENAME
                // plus a millisecond timestamp.
                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = tempReportWiseList,
                    Identity = ReportIdentity.APPROVALREADYLATER,
                    IsInNewTab = true,
                    FileName = string.Format("{0} {1:yyyy-MM-dd_hh-mm-ss-fff}", vDPC2ReportParamSC.CFILENAME, System.DateTime.Now),
                });
                reportCnt++;
            }
        }
        #endregion
    }
}
