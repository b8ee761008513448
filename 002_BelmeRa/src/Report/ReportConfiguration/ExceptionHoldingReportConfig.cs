/*
 * Turns a list of exception-hold transactions into report outputs: an optional client list, then
 * one exception-hold report per packet of rows. The public method starts a fresh result list, and
 * the private builder fills it. The builder first keeps one row per INDEX. The helper splits those
 * rows into packets, and each packet's first and last INDEX become a range. The range pulls every
 * original row, duplicates included, into that packet's report.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.ReportConfiguration
{
    public class ExceptionHoldingReportConfig
    {
        #region Variables

        string _FILECODE = string.Empty;
        ListContainer _ListContainer = new ListContainer();
        ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// Replaced with a new list on every public call, so a list returned earlier is not changed
        /// by later calls.
        /// </summary>
        List<ReportServiceResponse> _List;
        #endregion

        public ExceptionHoldingReportConfig()
        {
            _ReportConfigurationHelper = new ReportConfigurationHelper();
        }
        /// <summary>
        /// The result holds a client-list entry first when IsClientList is set, then one
        /// exception-hold entry per packet.
        /// </summary>
        public List<ReportServiceResponse> ExceptionHoldingReportConfiguration(List<ExceptionHoldTransSC> vListExceptionHoldTrans, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            _List = new List<ReportServiceResponse>();
            AddExceptionHoldReportConfiguration(vListExceptionHoldTrans, vTransactionHoldExcHoldParamSC);
            return _List;
        }

        /// <summary>
        /// Create Exception Hold Report Auto
        /// </summary>
        private void AddExceptionHoldReportConfiguration(List<ExceptionHoldTransSC> mListExceptionHoldTransSC, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            Dictionary<int, int> vReportDictinary = new Dictionary<int, int>();
            // Keeps the first row of each INDEX, so the packet split counts distinct indexes. For
            // example, INDEX values 1,1,2,3 become 1,2,3.
            List<ExceptionHoldTransSC> mListExceptionHoldTran = mListExceptionHoldTransSC.GroupBy(x => x.INDEX).Select(gr => gr.First()).ToList();

            if (vTransactionHoldExcHoldParamSC.IsClientList)
            {
                int srno = 1;
                // srno goes up once per projected row, and ToList runs the projection once, so
                // rows are numbered 1 to n in deduplicated order.
                var mClientList = mListExceptionHoldTran.Cast<ExceptionHoldTransSC>().Select(col => new ReportClientListSC
                {
                    SrNo = srno++,
                    BOID = col.CCLIENTBOID,
                    CLIENTNAME = col.CCLIENTNAME,
                    BRANCHNAME = col.CBRANCHNAME,
                    ADDRESS = _ReportConfigurationHelper.FormatAddress(col.CCLIENTADDRESS1, col.CCLIENTADDRESS2, col.CCLIENTADDRESS3, col.CCLIENTCITYPIN, col.CCLIENTSTATECOUNTRY)
                }).ToList();

                //Add to the list
                _List.Add(new ReportServiceResponse { DataList = mClientList, Identity = Model.ReportIdentity.MAINTABLE, IsInNewTab = true, FileName = string.Format("CLIENTLIST{0}", DateTime.Now) });
            }
            // The helper call depends on two things: IsMultipleDigital chooses the split or
            // non-split method, and PDF output decides whether the extra argument 1 is passed.
            // Each returned element is read back as a list of these rows.
            object[] mObject = null;
            if (vTransactionHoldExcHoldParamSC.IsMultipleDigital)
            {
                mObject = vTransactionHoldExcHoldParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementationSplit(mListExceptionHoldTran.Count, mListExceptionHoldTran) :
                    _ReportConfigurationHelper.PacketsImplementationSplit(mListExceptionHoldTran.Count, mListExceptionHoldTran, 1);
            }
            else
            {
                mObject = vTransactionHoldExcHoldParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF ? _ReportConfigurationHelper.PacketsImplementation(mListExceptionHoldTran.Count, mListExceptionHoldTran, 1) :
                    _ReportConfigurationHelper.PacketsImplementation(mListExceptionHoldTran.Count, mListExceptionHoldTran);
            }
            // Each packet is reduced to its first and last INDEX. For example, a packet holding
            // INDEX 4,5,6 gives the entry 4→6.
            for (int i = 0; i < mObject.Count(); i++)
            {
                List<ExceptionHoldTransSC> lstPages = (mObject.ElementAt(i) as List<ExceptionHoldTransSC>);
                int IntFrom = (mObject.ElementAt(i) as List<ExceptionHoldTransSC>).ElementAt(0).INDEX;
                int IntTo = (mObject.ElementAt(i) as List<ExceptionHoldTransSC>).ElementAt(lstPages.Count - 1).INDEX;
                // Dictionary.Add throws ArgumentException if two packets start at the same INDEX.
                vReportDictinary.Add(IntFrom, IntTo);
            }
            int iteration = 0;
            foreach (var DPArray in vReportDictinary)
            {
                // Filters the full list rather than the deduplicated one, so every row sharing an
                // INDEX in the range goes into the same report.
                var tempexceptionList = mListExceptionHoldTransSC.Where(a => a.INDEX >= DPArray.Key && a.INDEX <= DPArray.Value).ToList();
                if (vTransactionHoldExcHoldParamSC.IsMultipleDigital)
                {
                    // The iteration counter is appended to the file name so each packet's file
                    // name differs. Otherwise the names rely only on CFILENAME and the current
                    // time formatted by the current culture.
                    _List.Add(new ReportServiceResponse { DataList = tempexceptionList, Identity = Model.ReportIdentity.ExceptionHoldReport, IsInNewTab = true, FileName = string.Format("{0}{1}{2}", vTransactionHoldExcHoldParamSC.CFILENAME, DateTime.Now, iteration) });
                }
                else
                {
                    _List.Add(new ReportServiceResponse { DataList = tempexceptionList, Identity = Model.ReportIdentity.ExceptionHoldReport, IsInNewTab = true, FileName = string.Format("{0}{1}", vTransactionHoldExcHoldParamSC.CFILENAME, DateTime.Now) });
                }
                iteration++;
            }
        }
    }
}
