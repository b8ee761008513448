/*
 * Builds detail report responses from a flat row list by splitting it into packets. Rows are
 * reduced to one per INDEX, and the helper packs those rows. Each packet's first and last INDEX
 * then select every matching row from the full list, giving one response per packet. The entry
 * method creates the response list that Logic appends to.
 */
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.MISReports
{
    public class DirectCDSLConfig
    {
        ReportConfigurationHelper vReptHelper = null;
        List<ReportServiceResponse> vResponseList = null;
        String vValidationMsg = String.Empty;

        public DirectCDSLConfig()
        {
            vReptHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> DirectCDSLReportConfiguration(List<DirectCDSLReportSC> MainList, DIRECTCDSLParamSC vDIRECTCDSLParamSC)
        {
            // Logic only adds to this list, so the list must exist before it runs.
            vResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vDIRECTCDSLParamSC);
            return vResponseList;
        }

        public void Logic(List<DirectCDSLReportSC> MainList, DIRECTCDSLParamSC vDIRECTCDSLParamSC)
        {

            Dictionary<int, int> dict = new Dictionary<int, int>();
            // Takes the first row per distinct INDEX; duplicate rows stay in MainList and come
            // back through the range filter below.
            var tmpLst = MainList.GroupBy(c => c.INDEX).Select(c => c.First()).ToList();
            Object[] vObj;

            // The helper's third argument is null here for every output type.
            vObj = vReptHelper.PacketsImplementation<DirectCDSLReportSC>(tmpLst.Count(), tmpLst, null);
            for (int i = 0; i < vObj.Count(); i++)
            {
                int key = (((vObj.ElementAt(i) as List<DirectCDSLReportSC>)).ElementAt(0)).INDEX;
                int value = ((vObj.ElementAt(i) as List<DirectCDSLReportSC>)).ElementAt((vObj.ElementAt(i) as List<DirectCDSLReportSC>).Count - 1).INDEX;
                // A repeated first INDEX across packets would make Add throw.
                dict.Add(key, value);
            }
            foreach (KeyValuePair<int, int> item in dict)
            {
                // The range is inclusive, so rows with INDEX 4,4,5 in a 4..5 packet all land in
                // one response.
                List<DirectCDSLReportSC> GroupList = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                vResponseList.Add(new ReportServiceResponse()
                {
                    DataList = GroupList,
                    Identity = ReportIdentity.ReportDetails,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}", vDIRECTCDSLParamSC.CFILENAME, DateTime.Now)
                });
            }

        }



    }
}
