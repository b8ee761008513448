/*
 * Forwards aging, off-market buyer registration, DPU9 and internal reference number queries to the
 * MIS report service over the client's channel, returning each ServiceResponse unchanged.
 */
namespace BelmeRa.MISReportRef {
    using BelmeRa.Model.MISReports;
    using BelmeRa.Model;
    using System;
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {

        /// <summary>
        /// The parameter object goes through without local validation, so a null argument reaches
        /// the service.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForDebitCreditAgingFOR3year(BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC vClientAgeingDetailsReportParamSC) {
            return base.Channel.GetDataForDebitCreditAgingFOR3year(vClientAgeingDetailsReportParamSC);
        }

        public BelmeRa.Model.ServiceResponse GetOffmktBuyersRegData(int tnfirmnumber, string tcClientBoid) {
            return base.Channel.GetOffmktBuyersRegData(tnfirmnumber, tcClientBoid);
        }

        /// <summary>
        /// The date range is sent as given; nothing here checks that the from date precedes the to
        /// date.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDPU9Data(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vClientboid) {
            return base.Channel.GetDPU9Data(vFirmnumber, vFromdate, vTodate, vClientboid);
        }

        public BelmeRa.Model.ServiceResponse GetDupAndMissingIntRefNos(int tnfirmnumber) {
            return base.Channel.GetDupAndMissingIntRefNos(tnfirmnumber);
        }

        private BelmeRa.Model.Authentication.UserSC CurrentUserSC {
            // Each read also stores User.Current into BLLPathHelper.vUserSC, so reading this
            // property has a side effect.
            get { return BLL.BLLPathHelper.vUserSC = User.Current; }
        }
    }
}
