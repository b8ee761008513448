// Stand-in for the server's business layer (BelmeRa.BLL.Reports.Main_Reports.Master.Cheque_Book): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports.Main_Reports.Master.Cheque_Book
{
    public class ReportUnUsedSlipsBLL
    {
        public ReportUnUsedSlipsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForUnusedSlip(BelmeRa.Model.Reports.ReportUnusedSlipParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
