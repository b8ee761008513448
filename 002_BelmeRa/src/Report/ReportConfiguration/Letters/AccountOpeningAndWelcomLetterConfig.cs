/*
 * Turns a flat list of letter rows into report responses: an optional client list, then one detail
 * response per packet of rows. Rows are first reduced to one per INDEX. The helper splits those
 * rows into packets, and each packet's first and last INDEX form a range that pulls every matching
 * row back out of the full list. The entry method resets the shared response list before Logic
 * appends to it, so Logic relies on being called through that method.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class AccountOpeningAndWelcomLetterConfig
    {
        /// <summary>
        /// Helper used for address formatting and packet splitting, created once per instance.
        /// </summary>
        ReportConfigurationHelper vReptHelper = null;
        /// <summary>
        /// Responses collected during one call; the entry method replaces it with a new list each
        /// time.
        /// </summary>
        List<ReportServiceResponse> vResponseList = null;

        public AccountOpeningAndWelcomLetterConfig()
        {
            vReptHelper = new ReportConfigurationHelper();
        }

        public List<ReportServiceResponse> AccountOpeningAndWelcomLetterConfiguration(List<RptAccountOpeningAndWelComeLetterSC> MainList, RptAccountOpeningAndWelComeLetterParamSC vRptAccountOpeningAndWelComeLetterParamSC)
        {
            // Must be set before Logic runs, since Logic only adds to this list.
            vResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vRptAccountOpeningAndWelComeLetterParamSC);
            return vResponseList;
        }

        public void Logic(List<RptAccountOpeningAndWelComeLetterSC> MainList, RptAccountOpeningAndWelComeLetterParamSC vRReportACOpenSC)
        {
            // Maps each packet's first INDEX to its last INDEX.
            Dictionary<int, int> dict = new Dictionary<int, int>();
            // Keeps the first row for each distinct INDEX in first-seen order, so rows with INDEX
            // 1,1,2,3,3 become 1,2,3.
            var tmpLst = MainList.GroupBy(c => c.INDEX).Select(c => c.First()).ToList();
            Object[] vObj;

            if (vRReportACOpenSC.IsClientList)
            {
                int _cnt = 1;

                // Serial numbers start at 1 and follow the deduplicated order, one per distinct
                // INDEX.
                var ClientList = tmpLst.Cast<RptAccountOpeningAndWelComeLetterSC>().Select(c => new ReportClientListSC
                {
                    SrNo = _cnt++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.CBRANCHNAME,
                    ADDRESS = vReptHelper.FormatAddress((c.CCLIENTADDRESS1) + ", ", (c.CCLIENTADDRESS2) + ", ",
                        (c.CCLIENTADDRESS3) + ", ", (c.CCLIENTCITYPIN) + ", " +
                        (c.CCLIENTSTATE) + ", " + (c.CCLIENTCOUNTRY)
                    , c.CCLIENTTELEPHONENO)
                }).ToList();

                vResponseList.Add(new ReportServiceResponse()
                {
                    DataList = ClientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = string.Format("File_{0}", DateTime.Now)
                });
            }

            // Pdf output passes 1 as the helper's third argument, and every other output type
            // passes null.
            vObj = vRReportACOpenSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf ? vReptHelper.PacketsImplementation<RptAccountOpeningAndWelComeLetterSC>(tmpLst.Count(), tmpLst, 1) : vReptHelper.PacketsImplementation<RptAccountOpeningAndWelComeLetterSC>(tmpLst.Count(), tmpLst, null);
            for (int i = 0; i < vObj.Count(); i++)
            {
                // Treats each packet as a non-empty list of this row type, whose first and last
                // INDEX bound the range.
                int key = (((vObj.ElementAt(i) as List<RptAccountOpeningAndWelComeLetterSC>)).ElementAt(0)).INDEX;
                int value = ((vObj.ElementAt(i) as List<RptAccountOpeningAndWelComeLetterSC>)).ElementAt((vObj.ElementAt(i) as List<RptAccountOpeningAndWelComeLetterSC>).Count() - 1).INDEX;

                // Two packets starting at the same INDEX would make Add throw.
                dict.Add(key, value);
            }
            foreach (KeyValuePair<int, int> item in dict)
            {
                // The inclusive range brings back every row sharing an INDEX, so a 1..3 packet
                // over rows 1,1,2,3,3 yields five rows.
                List<RptAccountOpeningAndWelComeLetterSC> GroupList = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                vResponseList.Add(new ReportServiceResponse()
                {
                    DataList = GroupList,
                    Identity = ReportIdentity.ReportDetails,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}", vRReportACOpenSC.CFILENAME, DateTime.Now)
                });
            }
        }


    }
}
