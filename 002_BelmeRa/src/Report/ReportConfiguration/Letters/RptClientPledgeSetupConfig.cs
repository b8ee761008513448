/*
 * Turns pledge setup letter rows into report responses: an optional client list, then one letter
 * report per packet of clients. The rows are first cut to one per INDEX, and the shared helper
 * splits that shorter list into packets. The first and last INDEX of each packet form a range.
 * That range pulls every original row back out for the letter report, including rows that repeat
 * an INDEX. The public entry method resets the response list, and Logic then appends to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Animation;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration.Letters
{
    public class RptClientPledgeSetupConfig
    {
        ReportConfigurationHelper _reportConfigurationHelper;
        List<ReportServiceResponse> ReportServiceResponseList;
        public RptClientPledgeSetupConfig() 
        {
            _reportConfigurationHelper = new ReportConfigurationHelper();
        }
        /// <summary>
        /// Each call creates a fresh response list, so responses from an earlier call are not
        /// carried over.
        /// </summary>
        public List<ReportServiceResponse> ClientPledgeRequestLetterReportConfiguration(List<RptPledgeSetupLetterSC> MainList, RptPledgeLettersParamSC vRptPledgeLettersParamSC)
        {
            ReportServiceResponseList = new List<ReportServiceResponse>();
            Logic(MainList, vRptPledgeLettersParamSC);

            return ReportServiceResponseList;
        }      


        private void Logic(List<RptPledgeSetupLetterSC> vRptPledgeSetupLetterSCList,RptPledgeLettersParamSC vRptPledgeLettersParamSC) 
        {
            Dictionary<int, int> dictIndex = new Dictionary<int, int>();
            // Keeps only the first row for each INDEX, so one INDEX stands for one client entry;
            // for example, INDEX values 1, 1, 2, 3 give three entries.
            List<RptPledgeSetupLetterSC> NewList = vRptPledgeSetupLetterSCList.GroupBy(i => i.INDEX).Select(i => i.First()).ToList();

            if (vRptPledgeLettersParamSC.IsClientList)
            {
                // The lambda below captures SrNo and increments it as ToList enumerates, so
                // entries are numbered 1, 2, 3 in NewList order.
                int SrNo = 1;
                // to give one entry for each client
                var ClientList = NewList.Cast<RptPledgeSetupLetterSC>().Select(c => new ReportClientListSC()
                                            {
                                                SrNo = SrNo++,
                                                BOID = c.CPLEDGORBOID,
                                                CLIENTNAME = c.CCLIENTNAME,
                                                BRANCHNAME = c.CBRANCHNAME,
                                                ADDRESS = _reportConfigurationHelper.FormatAddress(c.CCLIENTADDRESS1,c.CCLIENTADDRESS2,c.CCLIENTADDRESS3,c.CCLIENTCITYPIN + " " + c.CCLIENTSTATE + " " + c.CCLIENTCOUNTRY, c.CCLIENTTELEPHONENO)
                                            }).ToList();

                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = ClientList,
                    Identity = ReportIdentity.ClientListPledgeSetupLetter,
                    IsInNewTab = true,
                    FileName = "Pledge Request Clients_" + DateTime.Now
                });
            }

            // PDF output asks the helper for packets of one entry, so each client gets its own
            // letter response; other output types use the helper's default packet size.
            var NewListArray = vRptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDFFILE ?
              _reportConfigurationHelper.PacketsImplementation(NewList.Count, NewList, 1) : 
              _reportConfigurationHelper.PacketsImplementation(NewList.Count, NewList); //For Packet size for PDF = 1

            for (int i = 0; i < NewListArray.Count(); i++)
            {
                var _RptPledgeSetupLetterSC = NewListArray.ElementAt(i) as List<RptPledgeSetupLetterSC>;
                // Reading the first and last element assumes every packet is non-empty.
                var StartIndex = ((List<RptPledgeSetupLetterSC>)NewListArray.ElementAt(i)).ElementAt(0).INDEX;
                var EndIndex = _RptPledgeSetupLetterSC.ElementAt(_RptPledgeSetupLetterSC.Count-1).INDEX;
                
                // Add throws on a repeated start INDEX; NewList holds each INDEX once, so start
                // values differ as long as each entry falls in a single packet.
                dictIndex.Add(StartIndex, EndIndex);
            }

            
            foreach (var itemIndex in dictIndex)
            {
                // Filters the undeduplicated input, so all rows that share an INDEX go to the same
                // letter; for example, with one-entry packets and INDEX 1, 1, 2, 3, the first
                // response holds both INDEX 1 rows. The inclusive range relies on INDEX rising
                // within a packet.
                List<RptPledgeSetupLetterSC> _RptPledgeSetupLetterSC = vRptPledgeSetupLetterSCList.Where(k => (k.INDEX) >= itemIndex.Key && (k.INDEX) <= itemIndex.Value).ToList();

                ReportServiceResponseList.Add(new ReportServiceResponse()
                {
                    DataList = _RptPledgeSetupLetterSC,
                    Identity = ReportIdentity.RptPledgeSetupReport,
                    IsInNewTab = true,
                    FileName = vRptPledgeLettersParamSC.CFILENAME + "_" + DateTime.Now
                });
            }             

           
        }
        
    }
}
