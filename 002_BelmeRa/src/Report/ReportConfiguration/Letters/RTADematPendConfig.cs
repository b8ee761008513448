/*
 * Splits pending RTA demat rows into per-packet report responses and can add one RTA address list
 * in front of them. RTADematPendConfiguration resets the shared response list and calls Logic,
 * which fills it. Logic keeps one row per INDEX and lets the helper cut those rows into packets.
 * It then turns each packet into an INDEX range and gathers every MainList row inside that range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RTADematPendConfig
    {
        private Helper.ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// Holds the responses of one run; only RTADematPendConfiguration creates it, so calling
        /// Logic on its own before that would find it null.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportServiceResponse> _ReportServiceResponse;
        private string sLOGTIME = String.Empty;
        public RTADematPendConfig()
        {
            #region====Intialize===
            _ReportConfigurationHelper = new Helper.ReportConfigurationHelper();

            #endregion====Intialize===
        }
        /// <summary>
        /// Results come back in this order: the optional RTA list first, then one response per
        /// packet.
        /// </summary>
        public List<ReportServiceResponse> RTADematPendConfiguration(List<ReportRTAPendingSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {
            _ReportServiceResponse = new List<ReportServiceResponse>();
            Logic(MainList, vRRptRTADematLetterSC);
            return _ReportServiceResponse;
        }
        public void Logic(List<ReportRTAPendingSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {

            Dictionary<int, int> _Index = new Dictionary<int, int>();
            // GroupBy keeps groups in first-seen order, so INDEX values 1,1,2,3 give the first
            // rows for 1, 2 and 3.
            var vResultList = MainList.GroupBy(r => r.INDEX).Select(c => c.First()).ToList();
            if (vRRptRTADematLetterSC.IsRTALIST == true)
            {
                int i = 1;
                // i++ runs once per deduplicated row as ToList enumerates, so SrNo counts 1, 2, 3
                // in list order.
                List<ReportRTAListSC> vReportRTAList = (from a in vResultList.Cast<ReportRTAPendingSC>().ToList()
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

            // PDF output calls the helper with an extra third argument of 1, while other output
            // types use the two-argument overload.
            object[] packetList = vRRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementation<ReportRTAPendingSC>(vResultList.Count, vResultList, 1) : _ReportConfigurationHelper.PacketsImplementation<ReportRTAPendingSC>(vResultList.Count, vResultList);

            for (int vResultListIndex = 0; vResultListIndex < packetList.Count(); vResultListIndex++)
            {
                var PacketListIndexCount = packetList.ElementAt(vResultListIndex) as List<ReportRTAPendingSC>;
                // The packet's first and last INDEX become its range; this assumes packets hold
                // INDEX values in ascending order.
                int ItemNumStart = ((packetList.ElementAt(vResultListIndex)) as List<ReportRTAPendingSC>).ElementAt(0).INDEX;
                int ItemNumEnd = PacketListIndexCount.ElementAt(PacketListIndexCount.Count() - 1).INDEX;
                _Index.Add(ItemNumStart, ItemNumEnd);
            }

            List<ReportRTAPendingSC>[] vMyList = new List<ReportRTAPendingSC>[_Index.Count];
            int j = 0;
            foreach (KeyValuePair<int, int> kvp in _Index)
            {
                // Restores the rows that deduplication dropped: with MainList INDEX 1,1,2,3,3 and
                // packets [1,2] and [3], the ranges 1–2 and 3 give rows 1,1,2 and 3,3.
                List<ReportRTAPendingSC> vMyListObj = MainList.Where(ln => ln.INDEX >= kvp.Key && ln.INDEX <= kvp.Value).ToList();
                vMyList[j] = vMyListObj;


                // Every packet range adds a response named from CFILENAME and the current time.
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
