/*
 * Builds report responses for client restat setup and rejection letters. It optionally adds a
 * numbered client list, then adds one letter response per packet. Input rows are cut to one per
 * INDEX, the helper splits these into packets, and each packet's first-to-last INDEX range selects
 * the matching rows from the full input. The entry method creates the response field, and Logic
 * appends to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Animation;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptClientRestatLettersConfig
    {
        ReportConfigurationHelper _reportConfigurationHelper;
        List<ReportServiceResponse> ReportServiceResponseList;
        public RptClientRestatLettersConfig() 
        {
            _reportConfigurationHelper = new ReportConfigurationHelper();
        }
        /// <summary>
        /// Resets the shared response list before Logic runs, so each call returns only its own
        /// responses.
        /// </summary>
        public List<ReportServiceResponse> ClientRestatSetupAndRejectionLetterReportConfiguration(List<RptClientRestatLettersSC> MainList, RptClientRestatLettersParamSC vRptClientRestatLettersParamSC)
        {
            ReportServiceResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vRptClientRestatLettersParamSC);

            return ReportServiceResponseList;
        }      


        /// <summary>
        /// Logic appends to the list the entry method creates, so it must run after that list
        /// exists.
        /// </summary>
        public void Logic(List<RptClientRestatLettersSC> MainList,RptClientRestatLettersParamSC vRptClientRestatLettersParamSC) 
        {
            Dictionary<int, int> dictIndex = new Dictionary<int, int>();
            // Takes the first row per INDEX; for example, rows with INDEX 4, 4, 5 give two
            // entries, one per client.
            List<RptClientRestatLettersSC> NewList = MainList.GroupBy(i => i.INDEX).Select(i => i.First()).ToList();

            if (vRptClientRestatLettersParamSC.IsClientList)
            {
                // Incremented inside the Select lambda during ToList, giving serial numbers 1, 2,
                // 3 in deduplicated order.
                int SrNo = 1;
                // to give one entry for each client
                var ClientList = NewList.Cast<RptClientRestatLettersSC>().Select(c => new ReportClientListSC()
                                            {
                                                SrNo = SrNo++,
                                                BOID = c.CCLIENTBOID,
                                                CLIENTNAME = c.CCLIENTNAME,
                                                BRANCHNAME = c.CBRANCHNAME,
                                                ADDRESS = _reportConfigurationHelper.FormatAddress(c.CCLIENTADDRESS1,c.CCLIENTADDRESS2,c.CCLIENTADDRESS3,c.CCLIENTCITYPIN + " " + c.CCLIENTSTATE + " " + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO)
                                            }).ToList();

                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = ClientList,
                    Identity = ReportIdentity.ClientList,
                    IsInNewTab = true,
                    FileName = "Restat Clients List " + DateTime.Now
                });
            }

            // For PDF output the packet size is 1, so every client becomes a separate response;
            // otherwise the helper decides the grouping.
            var NewListArray = vRptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDFFILE ?
              _reportConfigurationHelper.PacketsImplementation(NewList.Count, NewList, 1) : 
              _reportConfigurationHelper.PacketsImplementation(NewList.Count, NewList);

            for (int i = 0; i < NewListArray.Count(); i++)
            {
                var _RptClientRestatLettersSC = NewListArray.ElementAt(i) as List<RptClientRestatLettersSC>;
                var StartIndex = ((List<RptClientRestatLettersSC>)NewListArray.ElementAt(i)).ElementAt(0).INDEX;
                // The packet's last INDEX closes the range; this assumes the packet has at least
                // one element.
                var EndIndex = _RptClientRestatLettersSC.ElementAt(_RptClientRestatLettersSC.Count-1).INDEX;
                
                // A repeated start INDEX would make Add throw; distinct INDEX values in NewList
                // prevent this while no entry appears in two packets.
                dictIndex.Add(StartIndex, EndIndex);
            }

            
            foreach (var itemIndex in dictIndex)
            {
                // Searches MainList rather than NewList, so repeated-INDEX rows dropped earlier
                // come back into the letter data; the inclusive bounds assume INDEX increases
                // through the packet.
                List<RptClientRestatLettersSC> _RptClientRestatLettersSC = MainList.Where(k => (k.INDEX) >= itemIndex.Key && (k.INDEX) <= itemIndex.Value).ToList();

                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = _RptClientRestatLettersSC,
                    Identity = ReportIdentity.RptPledgeSetupReport,
                    IsInNewTab = true,
                    FileName = vRptClientRestatLettersParamSC.CFILENAME + "_" + DateTime.Now
                });
            }             

           
        }
        
    }
}
