// Stand-in for the server's business layer (BelmeRa.BLL.Reports.Main_Reports.ClientDet): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports.Main_Reports.ClientDet
{
    public class DematSlipReconciliationBLL
    {
        public DematSlipReconciliationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDematSlipSummary(BelmeRa.Model.Reports.Main_Reports.ClientDet.DematSlipReconciliationParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
