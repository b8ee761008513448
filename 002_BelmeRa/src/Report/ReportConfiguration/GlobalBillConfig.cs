/*
 * Builds report outputs for global bills. If requested, a ready-made client list goes first, then
 * one report per packet of bill rows. The public method resets the shared result list and calls
 * the private builder, which fills it. The builder keeps one row per INDEX, has the helper split
 * those rows into packets, turns each packet into a first-to-last INDEX range, and then gathers
 * every original row in that range.
 */
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.ReportConfiguration
{
    public class GlobalBillConfig
    {
        #region Variables
        ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// A new list is created for each public call, so an earlier result is left untouched.
        /// </summary>
        List<ReportServiceResponse> _List;
        #endregion

        public GlobalBillConfig()
        {
            _ReportConfigurationHelper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> GlobalBillReportConfiguration(
            List<GlobalBillMainSC> mRptGlobBillMainSC,
            List<ReportClientListSC> mReportClientListSC,
            GlobalBillSC vGlobalBillSC)
        {
            _List = new List<ReportServiceResponse>();
            AddGlobalBillReportConfiguration(mRptGlobBillMainSC, mReportClientListSC, vGlobalBillSC);
            return _List;
        }

        /// <summary>
        /// Create Global Bill Report Auto
        /// </summary>
        private void AddGlobalBillReportConfiguration(List<GlobalBillMainSC> mRptGlobBillMainSC, List<ReportClientListSC> mReportClientListSC, GlobalBillSC vGlobalBillSC)
        {
            // The client list is added as supplied, under the ReportClientList identity, with no
            // renumbering or address formatting.
            if (vGlobalBillSC.IsClientList)
            {
                //Add to the list
                _List.Add(new ReportServiceResponse { DataList = mReportClientListSC, Identity = Model.ReportIdentity.ReportClientList, IsInNewTab = true, FileName = string.Format("CLIENTLIST{0}", DateTime.Now) });
            }

            Dictionary<int, int> vReportDictinary = new Dictionary<int, int>();
            // Only the first bill row per INDEX is kept, so packet sizes count distinct indexes
            // and not raw rows.
            List<GlobalBillMainSC> mListExceptionHoldTrans = mRptGlobBillMainSC.GroupBy(x => x.INDEX).Select(gr => gr.First()).ToList();

            object[] mObject = null;
            if (vGlobalBillSC.IsMultipleDigital)
            {
                // The helper method is chosen by IsMultipleDigital, and the trailing 1 is passed
                // only for non-PDF split output or PDF non-split output.
                mObject = vGlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementationSplit(mListExceptionHoldTrans.Count, mListExceptionHoldTrans) :
                    _ReportConfigurationHelper.PacketsImplementationSplit(mListExceptionHoldTrans.Count, mListExceptionHoldTrans, 1);
            }
            else
            {
                mObject = vGlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementation(mListExceptionHoldTrans.Count, mListExceptionHoldTrans, 1) :
                    _ReportConfigurationHelper.PacketsImplementation(mListExceptionHoldTrans.Count, mListExceptionHoldTrans);
            }

            // Each packet becomes a dictionary entry from its first INDEX to its last. A repeated
            // starting INDEX makes Add throw.
            for (int i = 0; i < mObject.Count(); i++)
            {
                List<GlobalBillMainSC> lstPages = (mObject.ElementAt(i) as List<GlobalBillMainSC>);
                int IntFrom = (mObject.ElementAt(i) as List<GlobalBillMainSC>).ElementAt(0).INDEX;
                int IntTo = (mObject.ElementAt(i) as List<GlobalBillMainSC>).ElementAt(lstPages.Count - 1).INDEX;
                vReportDictinary.Add(IntFrom, IntTo);
            }

            int iteration = 0;
            foreach (var DPArray in vReportDictinary)
            {
                // The range filter reads the undeduplicated bills, so a bill with several rows
                // under one INDEX keeps all of them in one report.
                var tempexceptionList = mRptGlobBillMainSC.Where(a => a.INDEX >= DPArray.Key && a.INDEX <= DPArray.Value).ToList();
                if (vGlobalBillSC.IsMultipleDigital)
                {
                    // Bill packets are tagged with the ExceptionHoldReport identity. The counter
                    // suffix distinguishes file names only in multiple-digital mode.
                    _List.Add(new ReportServiceResponse { DataList = tempexceptionList, Identity = Model.ReportIdentity.ExceptionHoldReport, IsInNewTab = true, FileName = string.Format("{0}{1}{2}", vGlobalBillSC.CFILENAME, DateTime.Now, iteration) });
                }
                else
                {
                    _List.Add(new ReportServiceResponse { DataList = tempexceptionList, Identity = Model.ReportIdentity.ExceptionHoldReport, IsInNewTab = true, FileName = string.Format("{0}{1}", vGlobalBillSC.CFILENAME, DateTime.Now) });
                }
                iteration++;
            }
        }
    }
}
