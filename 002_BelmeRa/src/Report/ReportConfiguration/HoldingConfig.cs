/*
 * Turns holding report rows into ReportServiceResponse entries, one for each PDF.
 * HoldingReportConfiguration starts a fresh result list and runs Logic. Logic can first add a
 * client list, then has ReportConfigurationHelper cut the rows into chunks, one row per INDEX.
 * Each chunk becomes an INDEX range, and each range gets a holding response with every source row
 * inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration
{
    public class HoldingConfig
    {

        ReportConfigurationHelper ReportConfigurationHelper;
        /// <summary>
        /// Logic adds to this list, and only HoldingReportConfiguration creates it, so Logic needs
        /// that call first.
        /// </summary>
        private List<ReportServiceResponse> serviceResponse;
        private string reportPath = string.Empty;
        private ListContainer container = new ListContainer();

        public HoldingConfig()
        { ReportConfigurationHelper = new ReportConfigurationHelper(); }

        public List<ReportServiceResponse> HoldingReportConfiguration(List<ReportHoldingSC> MainHoldingList, HoldingSC vHoldingSC)
        {
            serviceResponse = new List<ReportServiceResponse>();
            Logic(MainHoldingList, vHoldingSC);
            return serviceResponse;
        }

        #region  Logic

        public void Logic(List<ReportHoldingSC> MainHoldingList, HoldingSC vHoldingSC)
        {
            Dictionary<int, int> mDictionary = new Dictionary<int, int>();
            // Keeps the first row for each INDEX in source order, e.g. INDEX values 1,1,2 give two
            // rows, and both the client list and chunking use these.
            var groupData = MainHoldingList.GroupBy(c => c.INDEX).Select(h => h.First()).ToList();
            object[] mSplitInChunk;

            if (vHoldingSC.IsClientList)
            {
                int index = 1;
                // SrNo counts from 1 in groupData order because the captured index is incremented
                // as ToList walks the rows.
                var mDList = groupData.Cast<ReportHoldingSC>().Select(mDHDetail => new ReportClientListSC
                {
                    SrNo = index++,
                    BOID = mDHDetail.CCLIENTBOID,
                    CLIENTNAME = mDHDetail.CCLIENTNAME,
                    BRANCHNAME = mDHDetail.CBRANCHNAME,
                    ADDRESS = ReportConfigurationHelper.FormatAddress(mDHDetail.CCLIENTADDRESS1, mDHDetail.CCLIENTADDRESS2, mDHDetail.CCLIENTADDRESS3, mDHDetail.CCLIENTCITYPIN, mDHDetail.CCLIENTSTATECOUNTRY)
                }).ToList();


                // Added before any holding entry, so the client list comes first in the response.
                serviceResponse.Add(new ReportServiceResponse { DataList = mDList, Identity = ReportIdentity.ClientList, IsInNewTab = true, FileName = "ComoList_" + DateTime.Now + ".pdf" });
            }



            mSplitInChunk = null;
            if (vHoldingSC.IsMultipleDigital)
            {
                // Multi-file mode uses the split helper and single mode the packet helper, and
                // text and other outputs pass different trailing arguments.
                mSplitInChunk = vHoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Text ? ReportConfigurationHelper.PacketsImplementationSplit(groupData.Count, groupData) : ReportConfigurationHelper.PacketsImplementationSplit(groupData.Count, groupData, 1);
            }
            else
            {
                mSplitInChunk = vHoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Text ? ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData, 1) : ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData);
            }

            for (var i = 0; i < mSplitInChunk.Count(); i++)
            {
                // Each chunk must be a non-empty List<ReportHoldingSC>; otherwise the cast yields
                // null or ElementAt throws.
                var mChunkPart = mSplitInChunk.ElementAt(i) as List<ReportHoldingSC>;
                var s = (mSplitInChunk.ElementAt(i) as List<ReportHoldingSC>).ElementAt(0).INDEX;
                var e = (mChunkPart as List<ReportHoldingSC>).ElementAt(((mChunkPart as List<ReportHoldingSC>).Count) - 1).INDEX;
                // Maps a chunk's first INDEX to its last, and Add throws if two chunks start at
                // the same INDEX.
                mDictionary.Add(s, e);
            }

            int fileIndex = 0;
            foreach (var j in mDictionary)
            {
                // Selects by value range, so rows dropped by grouping come back: INDEX 1,1,2,3
                // chunked as [1,2],[3] give ranges 1..2 and 3..3, with three rows and one row.
                var list = MainHoldingList.Where(c => c.INDEX >= j.Key && c.INDEX <= j.Value).ToList();
                // Only multi-file mode appends fileIndex, which tells apart names built from the
                // same DateTime.Now text.
                if (vHoldingSC.IsMultipleDigital)
                {
                    serviceResponse.Add(new ReportServiceResponse { DataList = list, Identity = ReportIdentity.Holding, IsInNewTab = true, FileName = vHoldingSC.CFILENAME + "_" + DateTime.Now + "_" + fileIndex + ".pdf" });
                }
                else
                {
                    serviceResponse.Add(new ReportServiceResponse { DataList = list, Identity = ReportIdentity.Holding, IsInNewTab = true, FileName = vHoldingSC.CFILENAME + "_" + DateTime.Now + ".pdf" });
                }
                fileIndex++;
            }


        }

        #endregion

    }
}
