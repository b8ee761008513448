/*
 * Builds ReportServiceResponse entries for POA register and nominee register reports. Each public
 * method resets the shared result list and calls the Logic overload for its row type. Both
 * overloads keep one row per INDEX and let ReportConfigurationHelper.PacketsImplementation cut
 * those rows into chunks. Each chunk becomes an inclusive INDEX range, and each range gets a
 * response holding all source rows whose INDEX lies in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration
{
    public class POAAndNomineeRegisterConfig
    {
        ReportConfigurationHelper ReportConfigurationHelper;
        /// <summary>
        /// Each public method replaces this list, so a list already returned to a caller is not
        /// changed by a later call on the same instance.
        /// </summary>
        private List<ReportServiceResponse> serviceResponse;
        private string reportPath = string.Empty;

        public POAAndNomineeRegisterConfig()
        { ReportConfigurationHelper = new ReportConfigurationHelper(); }

        public List<ReportServiceResponse> POARegisterConfiguration(List<ReportPOARegSC> mPOAMainList, PoaAndNomineeRegisterParamSC mPoaAndNomineeRegisterParamSC)
        {
            serviceResponse = new List<ReportServiceResponse>();
            Logic(mPOAMainList, mPoaAndNomineeRegisterParamSC);
            return serviceResponse;
        }

        public List<ReportServiceResponse> NomineeRegisterConfiguration(List<ReportNomineeRegSC> mNomineeMainList, PoaAndNomineeRegisterParamSC mPoaAndNomineeRegisterParamSC)
        {
            serviceResponse = new List<ReportServiceResponse>();
            Logic(mNomineeMainList, mPoaAndNomineeRegisterParamSC);
            return serviceResponse;
        }


        #region  Logic

        /// <summary>
        /// Handles POA rows; the nominee overload below repeats the same steps for
        /// ReportNomineeRegSC.
        /// </summary>
        private void Logic(List<ReportPOARegSC> mPOAMainList, PoaAndNomineeRegisterParamSC mPoaAndNomineeRegisterParamSC)
        {
            #region  splitting data into chunks

            Dictionary<int, int> mDictionary = new Dictionary<int, int>();

            // Keeps the first row per INDEX in source order, so chunk sizes count distinct INDEX
            // values rather than rows.
            var groupData = mPOAMainList.GroupBy(c => c.INDEX).Select(h => h.First()).ToList();
            // Text output passes a trailing argument of 1 to the helper, and other outputs use the
            // call without it.
            object[] mSplitInChunk = mPoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Text ? ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData, 1) : ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData);

            for (var i = 0; i < mSplitInChunk.Count(); i++)
            {
                var mChunkPart = mSplitInChunk.ElementAt(i) as List<ReportPOARegSC>;
                // The chunk's first and last INDEX become one dictionary entry; an empty chunk, or
                // one that is not a List<ReportPOARegSC>, throws here, and a repeated start INDEX
                // makes Add throw.
                var s = (mSplitInChunk.ElementAt(i) as List<ReportPOARegSC>).ElementAt(0).INDEX;
                var e = (mChunkPart as List<ReportPOARegSC>).ElementAt(((mChunkPart as List<ReportPOARegSC>).Count) - 1).INDEX;
                mDictionary.Add(s, e);
            }
            #endregion

            List<ReportPOARegSC>[] mReportPOARegSC = new List<ReportPOARegSC>[mDictionary.Count];

            int index = 0;
            foreach (var j in mDictionary)
            {
                // The inclusive range filter over the full list brings back rows that grouping
                // dropped, e.g. INDEX 4,4,5 with range 4..5 yields all three rows.
                var list = mPOAMainList.Where(c => c.INDEX >= j.Key && c.INDEX <= j.Value).ToList();
                mReportPOARegSC[index] = list;
                // Every entry gets the name pattern CFILENAME_<DateTime.Now>.pdf with no chunk
                // number, and each is tagged ReportIdentity.Holding.
                serviceResponse.Add(new ReportServiceResponse { DataList = list, Identity = ReportIdentity.Holding, IsInNewTab = true, FileName = mPoaAndNomineeRegisterParamSC.CFILENAME + "_" + DateTime.Now + ".pdf" });
            }
        }

        /// <summary>
        /// Follows the same steps as the POA overload for nominee rows, and
        /// NomineeRegisterConfiguration reaches it through overload resolution on the list type.
        /// </summary>
        private void Logic(List<ReportNomineeRegSC> mPOAMainList, PoaAndNomineeRegisterParamSC mPoaAndNomineeRegisterParamSC)
        {
            #region  splitting data into chunks
            Dictionary<int, int> mDictionary = new Dictionary<int, int>();
            var groupData = mPOAMainList.GroupBy(c => c.INDEX).Select(h => h.First()).ToList();
            object[] mSplitInChunk = mPoaAndNomineeRegisterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Text ? ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData, 1) : ReportConfigurationHelper.PacketsImplementation(groupData.Count, groupData);

            for (var i = 0; i < mSplitInChunk.Count(); i++)
            {
                var mChunkPart = mSplitInChunk.ElementAt(i) as List<ReportNomineeRegSC>;
                var s = (mSplitInChunk.ElementAt(i) as List<ReportNomineeRegSC>).ElementAt(0).INDEX;
                var e = (mChunkPart as List<ReportNomineeRegSC>).ElementAt(((mChunkPart as List<ReportNomineeRegSC>).Count) - 1).INDEX;
                mDictionary.Add(s, e);
            }
            #endregion

            List<ReportNomineeRegSC>[] mReportPOARegSC = new List<ReportNomineeRegSC>[mDictionary.Count];

            int index = 0;
            foreach (var j in mDictionary)
            {
                // Uses the same inclusive INDEX range filter as the POA overload, so each response
                // again holds every source row in its range.
                var list = mPOAMainList.Where(c => c.INDEX >= j.Key && c.INDEX <= j.Value).ToList();
                mReportPOARegSC[index] = list;
                serviceResponse.Add(new ReportServiceResponse { DataList = list, Identity = ReportIdentity.Holding, IsInNewTab = true, FileName = mPoaAndNomineeRegisterParamSC.CFILENAME + "_" + DateTime.Now + ".pdf" });
            }
        }

        #endregion

    }
}
