/*
 * Builds report responses for common letters from flat rows. It keeps one row per INDEX,
 * optionally emits a numbered client list with formatted addresses, then splits the rows into
 * packets and emits one statement response per packet's INDEX range. CommonLetterConfiguration
 * must run first, because it creates the _response list that Logic appends to.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class CommonLetterConfig
    {
        /// <summary>
        /// _response is created anew by each CommonLetterConfiguration call and shared with Logic
        /// through the instance.
        /// </summary>
        ReportConfigurationHelper _rge; List<ReportServiceResponse> _response;
        public CommonLetterConfig()
        {
            _rge = new ReportConfigurationHelper();
        }
        
        public List<ReportServiceResponse> CommonLetterConfiguration(List<RptCommonLetterSC> MainList, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC)
        {
            _response = new List<ReportServiceResponse>();
            Logic(MainList, vRptDormantCommonDebitDISCloseNoteLetterParamSC);
            return _response;
        }
        public void Logic(List<RptCommonLetterSC> MainList, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC)
        {
            Dictionary<int, int> vIndexArrangement = new Dictionary<int, int>();

            // Only the first row of each INDEX survives, in first-seen order; the later rows come
            // back through the range filter below.
            var MainPacket = MainList.GroupBy(x => x.INDEX)
                .Select(g => g.First())
                .ToList();
            if (vRptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList)
            {
                int vSrNo = 1;
                // SrNo counts up from 1 as ToList runs. The address joins city, a ".PIN:" part
                // only when CCLIENTPINCODE is not blank, state and country: city A, pin 12, state
                // B, country C give A.PIN:12.B.C; a blank pin gives A.B.C.
                List<ReportClientListSC> vClientList = MainPacket.Cast<RptCommonLetterSC>().Select(c => new ReportClientListSC
                {
                    SrNo = vSrNo++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.cbranchname,
                    ADDRESS = _rge.FormatAddress(c.CCLIENTADDRESS1, c.CCLIENTADDRESS2, c.CCLIENTADDRESS3, c.CCLIENTCITY + (string.IsNullOrWhiteSpace(c.CCLIENTPINCODE) ? "" : ".PIN:" + c.CCLIENTPINCODE) + "." + c.CCLIENTSTATE + "." + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO),
                    
                }).ToList();
                _response.Add(new ReportServiceResponse()
                {
                    DataList = vClientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = string.Format("BOCLIENTDETAILS{0}.PDF", DateTime.Now)
                });
            }

            // Excel output sends an extra argument of 1 to PacketsImplementation; the other output
            // types use its default.
            object[] vMainPacket = vRptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel ? _rge.PacketsImplementation<RptCommonLetterSC>(MainPacket.Count, MainPacket, 1) : _rge.PacketsImplementation<RptCommonLetterSC>(MainPacket.Count, MainPacket);

            for (int i = 0; i < vMainPacket.Count(); i++)
            {
                var vTempArray = vMainPacket.ElementAt(i) as List<RptCommonLetterSC>;
                // A packet's first and last INDEX form its range; a repeated start INDEX makes
                // Dictionary.Add throw.
                int vStartIndex = (vMainPacket.ElementAt(i) as List<RptCommonLetterSC>).ElementAt(0).INDEX;
                int vEndIndex = vTempArray.ElementAt(vTempArray.Count() - 1).INDEX;
                vIndexArrangement.Add(vStartIndex, vEndIndex);
            }

            foreach (KeyValuePair<int, int> vTemp in vIndexArrangement)
            {

                // Filters the whole MainList inclusively, so a range of 7 to 8 returns every row
                // whose INDEX is 7 or 8.
                var MainListTemp = MainList.Where(x => x.INDEX >= vTemp.Key && x.INDEX <= vTemp.Value).ToList();
                _response.Add(new ReportServiceResponse()
                {
                    DataList = MainListTemp,
                    Identity = ReportIdentity.AccountStatement,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}.PDF", vRptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME, DateTime.Now)
                });
            }
        }
    }
}
