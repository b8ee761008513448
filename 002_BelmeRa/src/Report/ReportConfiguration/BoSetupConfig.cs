/*
 * Splits BO setup rows into report packets by INDEX and builds one report response per packet.
 * BOSetupReportConfiguration resets the shared response list and then calls DocumentsSetting.
 * DocumentsSetting keeps one row per INDEX and asks
 * ReportConfigurationHelper.PacketsImplementation to group those rows. Each group becomes an
 * inclusive INDEX range, and every original row in that range goes into a ReportServiceResponse
 * with its own file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using System.ServiceModel;

namespace BelmeRa.Report.ReportConfiguration
{
    public class BoSetupConfig
    {
        // Resource stands for the resource table the texts are looked up in; the table is not in the source, so getString
        // hands the key back.
        internal static class Resource
        {
            internal static string getString(string key)
            {
                return key;
            }
        }
        // The ValidationResources names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ValidationResources
        {
            internal const string ReportGenerationFileName = nameof(ReportGenerationFileName);
        }
        #region Variables
        private ReportConfigurationHelper objReportConfigurationHelper;
        private List<ReportServiceResponse> lstReportServiceResponse;
        private string strClientRootPath = string.Empty;
        private ListContainer objLstDefaulter = new ListContainer();
        #endregion Variables

        #region Constructor
        public BoSetupConfig()
        {
            objReportConfigurationHelper = new ReportConfigurationHelper();
        }
        #endregion

        #region Core Logic
        public List<ReportServiceResponse> BOSetupReportConfiguration(List<ReportBoSetupMasterSC> mlistReportBoSetupMaster, RBoSetupMasterSC vRBoSetupMasterSC)
        {

            // The list is recreated on every call before DocumentsSetting appends to it, so
            // responses from an earlier call on the same instance are dropped.
            lstReportServiceResponse = new List<ReportServiceResponse>();
            DocumentsSetting(mlistReportBoSetupMaster, vRBoSetupMasterSC);
            return lstReportServiceResponse;
        }
        /// <summary>
        /// The parameter named lstReportServiceResponse holds the input rows and hides the field of
        /// that name; the field is reached only through this.lstReportServiceResponse.
        /// </summary>
        private void DocumentsSetting(List<ReportBoSetupMasterSC> lstReportServiceResponse, RBoSetupMasterSC vRBoSetupMasterSC)
        {

            Dictionary<int, int> oDictionary = new Dictionary<int, int>();
            // Keeps one row per INDEX, sorted ascending by INDEX, so packets are cut over distinct
            // INDEX values and not over raw rows.
            var v = lstReportServiceResponse.GroupBy(c => c.INDEX).Select(g => g.First()).OrderBy(c => c.INDEX).ToList();
            // Spreadsheet output passes an extra argument of 1 to PacketsImplementation; every
            // other output type uses the two-argument call.
            object[] oListReportLiableGroup1 = ((ReportBaseSC)vRBoSetupMasterSC).REPORTOUTPUTTYPE == ReportOutputType.Spreadsheet ? objReportConfigurationHelper.PacketsImplementation(v.Count, v, 1) : objReportConfigurationHelper.PacketsImplementation(v.Count, v);
            for (int i1 = 0; i1 < oListReportLiableGroup1.Count(); i1++)
            {
                var members = oListReportLiableGroup1.ElementAt(i1) as List<ReportBoSetupMasterSC>;
                var lstFirstIndex = oListReportLiableGroup1.ElementAt(i1) as List<ReportBoSetupMasterSC>;
                // Each packet must be a non-empty List<ReportBoSetupMasterSC>, otherwise the cast
                // yields null or ElementAt(0) throws; its first and last INDEX form an inclusive
                // range keyed by the first.
                int firstIndex = ((List<ReportBoSetupMasterSC>)lstFirstIndex).ElementAt(0).INDEX;
                int lastIndex = ((List<ReportBoSetupMasterSC>)lstFirstIndex).ElementAt(((List<ReportBoSetupMasterSC>)lstFirstIndex).Count() - 1).INDEX;
                oDictionary.Add(firstIndex, lastIndex);
            }
            List<ReportBoSetupMasterSC>[] PDFFilesTemp = new List<ReportBoSetupMasterSC>[oDictionary.Count];
            int xs = 0;
            foreach (var item in oDictionary)
            {
                // Takes every original row, duplicates included, whose INDEX falls in the range;
                // rows with INDEX 1,1,2,3 and packets [1,2] and [3] give ranges {1:2, 3:3}, so the
                // first response holds three rows and the second holds one.
                List<ReportBoSetupMasterSC> temp = lstReportServiceResponse.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();
                PDFFilesTemp[xs] = temp.OrderBy(c => c.SPECIALINDEXFORSORT).ToList();
                this.lstReportServiceResponse.Add(new ReportServiceResponse() { DataList = temp,
                    Identity = ReportIdentity.BOSetupReport,
                    IsInNewTab = true , FileName = string.Format(Resource.getString(ValidationResources.ReportGenerationFileName), vRBoSetupMasterSC.CFILENAME, DateTime.Now) });
                xs = xs + 1;
            }
        }
        #endregion
    }
}
