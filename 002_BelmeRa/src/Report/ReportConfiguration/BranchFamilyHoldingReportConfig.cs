/*
 * Splits branch family ISIN holding rows into packets by INDEX and builds one report response per
 * packet. BranchFamilyHoldingReportConfiguration resets the shared response list, then calls
 * Logic. Logic keeps one row per INDEX and groups those rows with
 * ReportConfigurationHelper.PacketsImplementation. It turns each group into an inclusive INDEX
 * range and wraps every MainList row in that range into a ReportServiceResponse.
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
    public class BranchFamilyHoldingReportConfig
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
        #endregion Variables

        #region Constructor
        public BranchFamilyHoldingReportConfig()
        {
            objReportConfigurationHelper = new ReportConfigurationHelper();
        }
        #endregion

        #region Core Logic
        public List<ReportServiceResponse> BranchFamilyHoldingReportConfiguration(List<BranchFAMISINHoldSC> MainList,
            IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC)
        {
            // Logic only appends to this field, so it needs this reset first; calling the public
            // Logic before any call here finds the field null.
            lstReportServiceResponse = new List<ReportServiceResponse>();
            Logic(MainList, vIsinBranchFamilyHoldParamSC);
            return lstReportServiceResponse;
        }

        public void Logic(List<BranchFAMISINHoldSC> MainList, IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC)
        {
            Dictionary<int, int> oDictionary = new Dictionary<int, int>();
            // Keeps the first row of each INDEX in the order INDEX values first appear, with no
            // sort, so a packet's first and last INDEX come from MainList's order.
            List<BranchFAMISINHoldSC> lstInfo = MainList.GroupBy(c => c.INDEX).Select(g => g.First()).ToList();
            object[] objList = objReportConfigurationHelper.PacketsImplementation(lstInfo.Count, lstInfo);
            for (int i1 = 0; i1 < objList.Count(); i1++)
            {
                var members = objList.ElementAt(i1) as List<BranchFAMISINHoldSC>;
                var lstFirstIndex = objList.ElementAt(i1) as List<BranchFAMISINHoldSC>;
                // Packets must be non-empty lists of BranchFAMISINHoldSC; if two packets start at
                // the same INDEX, Add throws.
                int firstIndex = ((List<BranchFAMISINHoldSC>)lstFirstIndex).ElementAt(0).INDEX;
                int lastIndex = ((List<BranchFAMISINHoldSC>)lstFirstIndex).ElementAt(((List<BranchFAMISINHoldSC>)lstFirstIndex).Count() - 1).INDEX;
                oDictionary.Add(firstIndex, lastIndex);
            }

            foreach (var item in oDictionary)
            {
                // Takes every MainList row, duplicates included, with INDEX from Key to Value
                // inclusive; with packets [1,2] and [3], rows with INDEX 1,2,2,3 give responses of
                // three rows and one row.
                List<BranchFAMISINHoldSC> temp = MainList.Where(c => c.INDEX >= item.Key && c.INDEX <= item.Value).ToList();

                lstReportServiceResponse.Add(new ReportServiceResponse()
                {
                    DataList = temp,
                    Identity = ReportIdentity.BranchFamilyHoldingReport,
                    IsInNewTab = true,
                    FileName = string.Format(Resource.getString(ValidationResources.ReportGenerationFileName), vIsinBranchFamilyHoldParamSC.CFILENAME, DateTime.Now)
                });
            }
        }
        #endregion
    }
}
