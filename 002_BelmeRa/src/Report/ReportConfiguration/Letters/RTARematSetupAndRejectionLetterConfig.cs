/*
 * Builds the report responses for RTA remat setup and rejection letters. It reduces the rows to
 * one per INDEX and can add a numbered RTA list response tagged ReportIdentity.First. It then
 * splits the unique rows into packets and emits one letter response per packet, holding every
 * original row inside that packet's inclusive INDEX range. Responses collect in a field that the
 * public configuration method recreates before calling Logic, so each call returns only its own
 * responses.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RTARematSetupAndRejectionLetterConfig
    {
        private ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// Shared between the configuration method, which replaces it, and Logic, which adds the
        /// RTA list and letter responses to it in that order.
        /// </summary>
        private List<ReportServiceResponse> _ReportServiceResponseList;
        private string _LetterSetupBottomImgPath = string.Empty;

        public RTARematSetupAndRejectionLetterConfig()
        {
            _ReportConfigurationHelper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> RTARematSetupAndRejectionLetterConfiguration(List<RptRTARematSetupAndRejectionLetterSC> MainList, RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC)
        {
            _ReportServiceResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vRptRTARematSetupAndRejectionLetterParamSC);
            return _ReportServiceResponseList;
        }
        public void Logic(List<RptRTARematSetupAndRejectionLetterSC> MainList, RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC)
        {
            Dictionary<int, int> _indexesRangeDict = new Dictionary<int, int> { };
            
            // GroupBy yields groups in order of each key's first appearance, so data keeps
            // MainList's order with later duplicates of an INDEX dropped.
            List<RptRTARematSetupAndRejectionLetterSC> data = MainList.GroupBy(c => c.INDEX).Select(g => g.First()).ToList();

            if (vRptRTARematSetupAndRejectionLetterParamSC.IsRTAtList)
            {
                int count = 1;
                // The running counter numbers the list from 1 in the order of data, one entry per
                // distinct INDEX.
                List<ReportRTAListSC> ReportRTAListSCs = data.Cast<RptRTARematSetupAndRejectionLetterSC>().Select(c =>
                   new ReportRTAListSC()
                   {
                       SrNo = count++,
                       RTAID = Convert.ToString(c.NRTAID),
                       RTANAME = c.CRTAFIRSTNAME,
                       ADDRESS = _ReportConfigurationHelper.FormatAddress(c.CRTAADDRESS1, c.CRTAADDRESS2, c.CRTAADDRESS3, c.CRTACITY, "-" + c.CRTASTATE)
                   }).ToList();

                _ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = ReportRTAListSCs,
                    Identity = ReportIdentity.First,
                    IsInNewTab = true,
                    FileName = $"RTA List as on {DateTime.Now}"
                });
            }
            //-----------------------------------------------------
            //Creating inner package to store index record no for start and end record for each letter.
            //-----------------------------------------------------
            var data2 = vRptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf
                ? _ReportConfigurationHelper.PacketsImplementation(data.Count, data, 1)
                : _ReportConfigurationHelper.PacketsImplementation(data.Count, data);

            // Start INDEX values must differ between packets, because Dictionary.Add throws on a
            // repeated key; an empty packet would also fail at ElementAt(0).
            for (int i = 0; i < data2.Count(); i++)
            {
                int startIndesxRecord = ((List<RptRTARematSetupAndRejectionLetterSC>)data2.ElementAt(i)).ElementAt(0).INDEX;
                int endIndexRecord = ((List<RptRTARematSetupAndRejectionLetterSC>)data2.ElementAt(i)).ElementAt(((List<RptRTARematSetupAndRejectionLetterSC>)data2.ElementAt(i)).Count() - 1).INDEX;
                _indexesRangeDict.Add(startIndesxRecord, endIndexRecord);
            }


            List<RptRTARematSetupAndRejectionLetterSC>[] dataList = new List<RptRTARematSetupAndRejectionLetterSC>[_indexesRangeDict.Count];

            int p = 0;
            foreach (var item in _indexesRangeDict)
            {
                // The range is inclusive and compares INDEX values, not positions: a packet whose
                // first and last rows have INDEX 4 and 6 takes every MainList row from 4 to 6,
                // duplicates included.
                List<RptRTARematSetupAndRejectionLetterSC> reportRecords = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                dataList[p] = reportRecords;
                // The file name is CFILENAME followed by the current date and time, formatted by
                // the current culture, so all letters from one call share the same base name.
                _ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = reportRecords,
                    Identity = ReportIdentity.RTARematSetupAndRejectionLetterLetter,
                    IsInNewTab = true,
                    FileName = $"{vRptRTARematSetupAndRejectionLetterParamSC.CFILENAME} {DateTime.Now}"
                });
                p++;
            }
        }
    }
}
