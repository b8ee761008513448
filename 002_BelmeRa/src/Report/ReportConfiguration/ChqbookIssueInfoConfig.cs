/*
 * Turns cheque book issue rows into report responses: an optional numbered client list, then one
 * cheque book issue report per packet. Rows are cut to one per INDEX and split into packets by
 * ReportConfigurationHelper. Each packet's first and last INDEX then form an inclusive range that
 * pulls the original rows back out. Results build up in a shared field that the public method
 * resets on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.ReportConfiguration
{
    public class ChqbookIssueInfoConfig
    {
        private List<ReportServiceResponse> mReportServiceResponse;
        private ReportConfigurationHelper mReportConfigurationHelper;
        private string mLicenseKey = string.Empty;
        public ChqbookIssueInfoConfig()
        {
            this.mReportConfigurationHelper = new ReportConfigurationHelper();
        }
        public List<ReportServiceResponse> ChqbookIssueInfoReportConfiguration(List<ReportCheqbookIssueInfoSC> mMainChqBookInfo,
           RCheqbookIssueInfoSC vRCheqbookIssueInfoSC)
        {
            // Cleared first because ChqbookIssueInfo only appends to this list.
            mReportServiceResponse = new List<ReportServiceResponse>();

            ChqbookIssueInfo(mMainChqBookInfo, vRCheqbookIssueInfoSC);

            return mReportServiceResponse;
        }
        private void ChqbookIssueInfo(List<ReportCheqbookIssueInfoSC> vMainChqBookInfo, RCheqbookIssueInfoSC vRCheqbookIssueInfoSC)
        {
            Dictionary<int, int> PacketItrationRecord = new Dictionary<int, int>();


            // Keeps the first row seen for each INDEX, so packets are sized by INDEX rather than
            // by row; rows with INDEX 1, 1, 2 give two entries.
            List<ReportCheqbookIssueInfoSC> vMainChqLeafInfoxITRARow = vMainChqBookInfo.GroupBy(r => r.INDEX).Select(g => g.First()).ToList();
            if (vRCheqbookIssueInfoSC.IsClientList == true)
            {
                int rowCount = 1;
                var vMainChqLeafInfoClientList = vMainChqLeafInfoxITRARow.Cast<ReportCheqbookIssueInfoSC>().Select(r => new ReportClientListSC
                {
                    SrNo = rowCount++,
                    BOID = r.CClientBOID,
                    CLIENTNAME = r.CClientName,
                    BRANCHNAME = r.CBranch
                }).ToList();
                mReportServiceResponse.Add(new ReportServiceResponse() { DataList = vMainChqLeafInfoClientList, Identity = ReportIdentity.ClientDetails, IsInNewTab = true, FileName = @"Client List_" + $"{DateTime.Now}" });
            }
            // E-mail output passes an extra argument of 1 to the packet split, while other output
            // types use the helper's default.
            var PacketItration = vRCheqbookIssueInfoSC.REPORTOUTPUTTYPE == ReportOutputType.E_Mail ? mReportConfigurationHelper.PacketsImplementation(vMainChqLeafInfoxITRARow.Count, vMainChqLeafInfoxITRARow, 1) : mReportConfigurationHelper.PacketsImplementation(vMainChqLeafInfoxITRARow.Count, vMainChqLeafInfoxITRARow);
            for (int i = 0; i < PacketItration.Count(); i++)
            {
                var vFirstPktData = PacketItration.ElementAt(i) as List<ReportCheqbookIssueInfoSC>;
                // Each packet must be a non-empty List<ReportCheqbookIssueInfoSC>: another type
                // makes the as-cast null and an empty list makes ElementAt(0) throw, and two
                // packets starting at the same INDEX make Dictionary.Add throw.
                var FirstIndexVal = (PacketItration.ElementAt(i) as List<ReportCheqbookIssueInfoSC>).ElementAt(0).INDEX;
                var LastIndexVal = vFirstPktData.ElementAt(vFirstPktData.Count() - 1).INDEX;
                PacketItrationRecord.Add(FirstIndexVal, LastIndexVal);
            }
            var arrPacketSet = new List<ReportCheqbookIssueInfoSC>[PacketItrationRecord.Count];
            int Index = 0;
            foreach (var PacketRecord in PacketItrationRecord)
            {

                // The range is inclusive and reads the full row list, so every row of each INDEX
                // comes back; packets of INDEX 1–3 and 4–5 give records {1:3, 4:5}, and the first
                // report holds all rows with INDEX 1, 2 or 3.
                List<ReportCheqbookIssueInfoSC> vChqLeafInfoxITRARow = vMainChqBookInfo.Where(c => c.INDEX >= PacketRecord.Key && c.INDEX <= PacketRecord.Value).ToList();
                arrPacketSet[Index] = vChqLeafInfoxITRARow;
                mReportServiceResponse.Add(new ReportServiceResponse() { DataList = vChqLeafInfoxITRARow, Identity = ReportIdentity.CHEQUEBOOK_ISSUE_MAIN, IsInNewTab = true, FileName = $"{vRCheqbookIssueInfoSC.CFILENAME}_{DateTime.Now}" });
            }

        }
    }
}
