/*
 * Turns a flat list of RTA demat setup rows into report responses. Rows are first reduced to one
 * per INDEX and can be summarised as a numbered RTA list. The helper then splits them into
 * packets, and each packet's INDEX range pulls every matching row from the full list into one
 * letter response. The public configuration method resets the shared response list and then calls
 * Logic, which only appends, so Logic depends on that reset having run first.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RTADematSetupLetConfig
    {
        private ReportConfigurationHelper _ReportConfigurationHelper;
        /// <summary>
        /// Created anew by each configuration call, filled by Logic, and returned to the caller as
        /// the complete set of responses.
        /// </summary>
        private List<ReportServiceResponse> _ReportServiceResponseList;
        private string _LetterSetupBottomImgPath = string.Empty;

        public RTADematSetupLetConfig()
        {
            _ReportConfigurationHelper = new ReportConfigurationHelper(); 
        }
        public List<ReportServiceResponse> RTADematSetupLetConfiguration(List<RptRTADematSetupLetSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {
            _ReportServiceResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vRRptRTADematLetterSC);
            return _ReportServiceResponseList;
        }
        public void Logic(List<RptRTADematSetupLetSC> MainList, RRptRTADematLetterSC vRRptRTADematLetterSC)
        {
            Dictionary<int, int> _indexesRangeDict = new Dictionary<int, int> { };
            
            // Keeps the first row seen for each INDEX: INDEX values 1,2,2,3 give 1,2,3, so the RTA
            // list and the packets count letters rather than rows.
            List<RptRTADematSetupLetSC> data = MainList.GroupBy(c => c.INDEX).Select(g => g.First()).ToList();

            if (vRRptRTADematLetterSC.IsRTALIST)
            {
                int count = 1;
                // count is captured by the lambda and incremented as ToList enumerates, so SrNo
                // runs 1, 2, 3 in the order of data.
                List<ReportRTAListSC> ReportRTAListSCs = data.Cast<RptRTADematSetupLetSC>().Select(c =>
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
                    Identity = ReportIdentity.Report_rtaDematRejFIle,
                    IsInNewTab = true,
                    FileName = $"RTA List as on {DateTime.Now}"
                });
            }
            //-----------------------------------------------------
            //Creating inner package to store index record no for start and end record for each letter.
            //-----------------------------------------------------
            var data2 = vRRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf
                ? _ReportConfigurationHelper.PacketsImplementation(data.Count, data, 1)
                : _ReportConfigurationHelper.PacketsImplementation(data.Count, data);

            // Each packet becomes one dictionary entry from the INDEX of its first row to the
            // INDEX of its last row, so every packet must hold at least one row.
            for (int i = 0; i < data2.Count(); i++)
            {
                int startIndesxRecord = ((List<RptRTADematSetupLetSC>)data2.ElementAt(i)).ElementAt(0).INDEX;
                int endIndexRecord = ((List<RptRTADematSetupLetSC>)data2.ElementAt(i)).ElementAt(((List<RptRTADematSetupLetSC>)data2.ElementAt(i)).Count() - 1).INDEX;
                _indexesRangeDict.Add(startIndesxRecord, endIndexRecord);
            }

           
            List<RptRTADematSetupLetSC>[] dataList = new List<RptRTADematSetupLetSC>[_indexesRangeDict.Count];

            int p = 0;
            foreach (var item in _indexesRangeDict)
            {
                // Filters MainList rather than data, so rows collapsed earlier return: with
                // MainList INDEX values 1,2,2,3 and a packet running from 1 to 2, this letter gets
                // three rows.
                List<RptRTADematSetupLetSC> reportRecords = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                dataList[p] = reportRecords;
                _ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = reportRecords,
                    Identity = ReportIdentity.RTADematSetupLetter,
                    IsInNewTab = true,
                    FileName = $"{vRRptRTADematLetterSC.CFILENAME} {DateTime.Now}"
                });
                p++;
            }
        }
    }
}
