/*
 * Splits RTA demat rejection-letter rows into per-packet report responses and can add one RTA
 * address list in front of them. RTADematRejLetConfiguration resets the shared response list and
 * runs Logic, which appends to it. Logic keeps the first row for each INDEX and lets the helper
 * cut those rows into packets. It then maps each packet to an inclusive INDEX range and collects
 * all MainList rows that fall within it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RTADematRejLetConfig
    {
        private Helper.ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// Created fresh by RTADematRejLetConfiguration on each call; Logic only appends to it, so
        /// Logic needs that call to have run first.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportServiceResponse> _ReportServiceResponse;
        private string sLOGTIME = String.Empty;
        public RTADematRejLetConfig()
        {
            #region====Intialize===
            _ReportConfigurationHelper = new Helper.ReportConfigurationHelper();
            #endregion====Intialize===
        }
        /// <summary>
        /// The returned list holds the RTA list first when IsRTALIST is true, then one entry per
        /// packet.
        /// </summary>
        public List<ReportServiceResponse> RTADematRejLetConfiguration(List<RptRTADematRejLetSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {
            _ReportServiceResponse = new List<ReportServiceResponse>();
            Logic(MainList, vRRptRTADematLetterSC);
            return _ReportServiceResponse;
        }
        public void Logic(List<RptRTADematRejLetSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {

            Dictionary<int, int> _Index = new Dictionary<int, int>();
            // Rows sharing an INDEX collapse to their first occurrence, so packets are counted in
            // distinct INDEX values, not raw rows.
            var vResultList = MainList.GroupBy(r => r.INDEX).Select(c => c.First()).ToList();
            if (vRRptRTADematLetterSC.IsRTALIST == true)
            {
                int i = 1;
                // SrNo is set as ToList enumerates, so the deduplicated rows are numbered from 1
                // in order.
                List<ReportRTAListSC> vReportRTAList = (from a in vResultList.Cast<RptRTADematRejLetSC>().ToList()
                                                        select new ReportRTAListSC()
                                                        {
                                                            SrNo = i++,
                                                            RTAID = Convert.ToString(a.NRTAID),
                                                            RTANAME = a.CRTAFIRSTNAME,
                                                            ADDRESS = _ReportConfigurationHelper.FormatAddress(a.CRTAADDRESS1, a.CRTAADDRESS2, a.CRTAADDRESS3, a.CRTACITY, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) + a.CRTASTATE),
                                                        }).ToList();
                _ReportServiceResponse.Add(new ReportServiceResponse()
                {
                    DataList = vReportRTAList,
                    Identity = ReportIdentity.Report_rtaDematRejFIle,
                    IsInNewTab = true,
                    FileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(365780), DateTime.Now)
                });
            }

            // Only PDF output passes the third argument 1 to PacketsImplementation; other output
            // types use the overload without it.
            object[] packetList = vRRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementation<RptRTADematRejLetSC>(vResultList.Count, vResultList, 1) :
                                             _ReportConfigurationHelper.PacketsImplementation<RptRTADematRejLetSC>(vResultList.Count, vResultList);

            for (int vResultListIndex = 0; vResultListIndex < packetList.Count(); vResultListIndex++)
            {
                var PacketListIndexCount = packetList.ElementAt(vResultListIndex) as List<RptRTADematRejLetSC>;
                // A packet's range is taken from its first and last INDEX, which holds only if its
                // INDEX values ascend.
                int ItemNumStart = ((packetList.ElementAt(vResultListIndex)) as List<RptRTADematRejLetSC>).ElementAt(0).INDEX;
                int ItemNumEnd = PacketListIndexCount.ElementAt(PacketListIndexCount.Count() - 1).INDEX;
                _Index.Add(ItemNumStart, ItemNumEnd);
            }

            List<RptRTADematRejLetSC>[] vMyList = new List<RptRTADematRejLetSC>[_Index.Count];
            int j = 0;
            foreach (KeyValuePair<int, int> kvp in _Index)
            {
                // Brings duplicates back: INDEX 4,4,5 with a packet [4,5] yields all three rows
                // for that range.
                List<RptRTADematRejLetSC> vMyListObj = MainList.Where(ln => ln.INDEX >= kvp.Key && ln.INDEX <= kvp.Value).ToList();
                vMyList[j] = vMyListObj;
                // Each range adds one response whose file name is formatted with CFILENAME and
                // DateTime.Now.
                _ReportServiceResponse.Add(new ReportServiceResponse
                {
                    DataList = vMyListObj,
                    Identity = ReportIdentity.DematPendingDefault,
                    IsInNewTab = true,
                    FileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28824), vRRptRTADematLetterSC.CFILENAME, DateTime.Now)
                });
                j = j + 1;
            }

        }
    }
}
