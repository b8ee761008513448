/*
 * Builds the report responses for a combined bill: an optional client list taken from the caller,
 * then one combined bill report per packet of rows. Rows are cut to one per INDEX and split into
 * packets by ReportConfigurationHelper. Each packet's first and last INDEX mark an inclusive range
 * that selects the original rows for that report.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.ReportConfiguration
{
    public class CombinedBillConfig
    {
        #region Local Variables
        private List<ReportServiceResponse> mReportServiceResponse;
        private ReportConfigurationHelper mReportConfigurationHelper;
        #endregion

        #region Constructor
        public CombinedBillConfig()
        {
            this.mReportConfigurationHelper = new ReportConfigurationHelper();
        }
        #endregion

        #region Public Function
        public List<ReportServiceResponse> CombinedBillConfiguration(List<ReportCombBillMainXTRAClientSC> mRptCombBillMainSC,
              List<ReportClientListSC> mReportClientListSC,
              GlobalBillSC vGlobalBillSC)
        {
            // Reset on every call because CombinedBill only appends to this shared field.
            mReportServiceResponse = new List<ReportServiceResponse>();

            CombinedBill(mRptCombBillMainSC, mReportClientListSC, vGlobalBillSC);

            return mReportServiceResponse;
        }
        #endregion

        #region Private Function
        private void CombinedBill(List<ReportCombBillMainXTRAClientSC> vRptCombBillMainSC, List<ReportClientListSC> mReportClientListSC,
            GlobalBillSC vGlobalBillSC)
        {
            if (vGlobalBillSC.IsClientList == true)
            {
                // The caller's client list is passed through as it is, unlike the cheque book
                // report, which builds its own numbered list.
                mReportServiceResponse.Add(new ReportServiceResponse() { DataList = mReportClientListSC, Identity = ReportIdentity.ClientList, IsInNewTab = true, FileName = @"Client List_" + $"{DateTime.Now}" });
            }

            Dictionary<int, int> PacketItrationRecord = new Dictionary<int, int>();
            List<ReportCombBillMainXTRAClientSC> vTariffMasterDetail = vRptCombBillMainSC.GroupBy(r => r.INDEX).Select(g => g.First()).ToList();
            // GlobalBill output uses GlobalBillPacketsImplementation with an extra argument of 1,
            // and every other output type uses PacketsImplementation with its default.
            var PacketItration = vGlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.GlobalBill ? mReportConfigurationHelper.GlobalBillPacketsImplementation(vTariffMasterDetail.Count, vTariffMasterDetail, 1) : mReportConfigurationHelper.PacketsImplementation(vTariffMasterDetail.Count, vTariffMasterDetail);
            for (int i = 0; i < PacketItration.Count(); i++)
            {
                // A packet that is not a non-empty List<ReportCombBillMainXTRAClientSC> throws
                // here, and two packets starting at the same INDEX make Dictionary.Add throw.
                var vFirstPktData = PacketItration.ElementAt(i) as List<ReportCombBillMainXTRAClientSC>;
                var FirstIndexVal = (PacketItration.ElementAt(i) as List<ReportCombBillMainXTRAClientSC>).ElementAt(0).INDEX;
                var LastIndexVal = vFirstPktData.ElementAt(vFirstPktData.Count() - 1).INDEX;
                PacketItrationRecord.Add(FirstIndexVal, LastIndexVal);
            }
            foreach (var PacketRecord in PacketItrationRecord)
            {
                // For example, packets of INDEX 1–2 and 3 select all rows with INDEX 1 or 2, then
                // all rows with INDEX 3, however many rows each INDEX has.
                List<ReportCombBillMainXTRAClientSC> vRptCombBillMainSC1 = vRptCombBillMainSC.Where(c => c.INDEX >= PacketRecord.Key && c.INDEX <= PacketRecord.Value).ToList();
                mReportServiceResponse.Add(new ReportServiceResponse() { DataList = vRptCombBillMainSC1, Identity = ReportIdentity.COMBINED_BILL_WITH_CLIENT_LIST, IsInNewTab = true, FileName = $"{vGlobalBillSC.CFILENAME}_{DateTime.Now}" });
            }
        }
        #endregion
    }
}
