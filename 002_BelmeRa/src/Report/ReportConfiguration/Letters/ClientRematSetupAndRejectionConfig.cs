/*
 * Turns flat letter rows into report responses. Rows are cut to one per INDEX, optionally listed
 * as numbered clients, then packeted; each packet's INDEX range picks the rows for one statement
 * response. ClientRematSetupAndRejectionConfiguration resets _response, runs Logic and returns
 * what Logic appended, so Logic depends on that reset having run first.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class ClientRematSetupAndRejectionConfig
    {
        /// <summary>
        /// _response is replaced on each ClientRematSetupAndRejectionConfiguration call and filled
        /// by Logic, so calls on one instance share it.
        /// </summary>
        ReportConfigurationHelper _rge; List<ReportServiceResponse> _response;
        string vLocation = string.Empty;
        public ClientRematSetupAndRejectionConfig()
        {
            _rge = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> ClientRematSetupAndRejectionConfiguration(List<RptClientRematSetupAndRejectionSC> MainList, RptClientRematSetupAndRejectionParamSC vRptClientRematSetupAndRejectionParamSC)
        {
            _response = new List<ReportServiceResponse>();
            Logic(MainList, vRptClientRematSetupAndRejectionParamSC);
            return _response;
        }

        public void Logic(List<RptClientRematSetupAndRejectionSC> MainList, RptClientRematSetupAndRejectionParamSC vRptClientRematSetupAndRejectionParamSC)
        {
            Dictionary<int, int> vIndexArrangement = new Dictionary<int, int>();

            // Keeps the first row for each distinct INDEX, in order of first appearance, so the
            // packets and the client list count each INDEX once.
            var MainPacket = MainList.GroupBy(x => x.INDEX)
                .Select(g => g.First())
                .ToList();
            if (vRptClientRematSetupAndRejectionParamSC.IsClientList)
            {
                int vSrNo = 1;
                // The lambda captures vSrNo and increments it once per row as ToList enumerates,
                // numbering rows 1, 2, 3 in MainPacket order.
                List<ReportClientListSC> vClientList = MainPacket.Cast<RptClientRematSetupAndRejectionSC>().Select(c => new ReportClientListSC
                {
                    SrNo = vSrNo++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHNAME = c.CBRANCHNAME,
                    ADDRESS = _rge.FormatAddress(c.CCLIENTADDRESS1, c.CCLIENTADDRESS2, c.CCLIENTADDRESS3, c.CCLIENTCITYPIN + "." + c.CCLIENTSTATE + "." + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO),
                
                }).ToList();
                _response.Add(new ReportServiceResponse()
                {
                    DataList = vClientList,
                    Identity = ReportIdentity.Client,
                    IsInNewTab = true,
                    FileName = string.Format("BOCLIENTDETAILS{0}.PDF", DateTime.Now)
                });
            }

            // Only the Excel path passes an extra argument of 1 to PacketsImplementation; each
            // returned element is read below as a list of rows.
            object[] vMainPacket = vRptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.Excel ? _rge.PacketsImplementation<RptClientRematSetupAndRejectionSC>(MainPacket.Count, MainPacket, 1) : _rge.PacketsImplementation<RptClientRematSetupAndRejectionSC>(MainPacket.Count, MainPacket);

            for (int i = 0; i < vMainPacket.Count(); i++)
            {
                var vTempArray = vMainPacket.ElementAt(i) as List<RptClientRematSetupAndRejectionSC>;
                // The first and last INDEX of each packet become a key/value range. Dictionary.Add
                // throws if two packets start at the same INDEX.
                int vStartIndex = (vMainPacket.ElementAt(i) as List<RptClientRematSetupAndRejectionSC>).ElementAt(0).INDEX;
                int vEndIndex = vTempArray.ElementAt(vTempArray.Count() - 1).INDEX;
                vIndexArrangement.Add(vStartIndex, vEndIndex);
            }

            foreach (KeyValuePair<int, int> vTemp in vIndexArrangement)
            {

                // The inclusive range reads the full MainList, so every row of each INDEX returns:
                // INDEX 3 to 5 over rows 3,3,4,5,5 yields all five.
                var MainListTemp = MainList.Where(x => x.INDEX >= vTemp.Key && x.INDEX <= vTemp.Value).ToList();

                _response.Add(new ReportServiceResponse()
                {
                    DataList = MainListTemp,
                    Identity = ReportIdentity.AccountStatement,
                    IsInNewTab = true,
                    FileName = string.Format("{0}_{1}.PDF",vRptClientRematSetupAndRejectionParamSC.CFILENAME,DateTime.Now)
                });
            }
        }
    }
}
