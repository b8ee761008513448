// Stand-in for the server's business layer (BelmeRa.BLL.Reports.Letters): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports.Letters
{
    /// <summary>
    /// Lets the letter callers build these classes and call them, but no call produces a letter or
    /// list. Each constructor accepts the user object and drops it without storing or checking it,
    /// so construction never fails, even with a null user, and the exception surfaces only when a
    /// method is called. No class keeps fields or state, and no method depends on another having
    /// run first. So the order in which callers create objects or call methods has no effect on the
    /// outcome, and each call, whatever its arguments, ends the same way.
    /// </summary>
    public class RptClientDematSetupLetterBLL
    {
        public RptClientDematSetupLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoSingleClientDematSetupLetter(int a0, System.DateTime a1, System.DateTime a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForDematSetupLetter(BelmeRa.Model.Reports.RptClientDematLetterParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDrnSingleClientDematSetupLetter(int a0, System.DateTime a1, System.DateTime a2, long? a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientDestatLettersBLL
    {
        public RptClientDestatLettersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForDestatSetupAndRejection(long a0, System.DateTime a1, System.DateTime a2, bool a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDestatSetupAndRejectionLetterData(BelmeRa.Model.Reports.RptClientDestatLettersParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRNNoListForClientDestatSetupAndRejectionLetters(int a0, System.DateTime a1, System.DateTime a2, long? a3, bool a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientRematSetupAndRejectionLetterBLL
    {
        public RptClientRematSetupAndRejectionLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoSingleClientRematSetupAndRejectionLetter(string a0, int a1, System.DateTime a2, System.DateTime a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForClientRematSetupAndRejectionLetter(BelmeRa.Model.Reports.RptClientRematSetupAndRejectionParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRRNForClientRematSetupAndRejectionLetter(string a0, int a1, System.DateTime a2, System.DateTime a3, int? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientRestatLettersBLL
    {
        public RptClientRestatLettersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForRestatSetupAndRejection(long a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRNNoListForClientRestatSetupAndRejectionLetters(int a0, System.DateTime a1, System.DateTime a2, long? a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRestatSetupAndRejectionLetterData(BelmeRa.Model.Reports.Letters.RptClientRestatLettersParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptInternalRejectionLettersBLL
    {
        public RptInternalRejectionLettersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForInternalRejectionLetters(string a0, int a1, System.DateTime a2, System.DateTime a3, int? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForInternalRejectionLetters(BelmeRa.Model.Reports.RptInternalRejectionAndClientModifyLetterParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDematLetter(int a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDestatLetter(int a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRematLetter(int a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRestatLetter(int a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPledgeNoDetailsForInternalRejectionPledgeLetter(int a0, System.DateTime a1, System.DateTime a2, int a3, int? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSerialNoDetailsForInternalRejectionDISLetter(int a0, System.DateTime a1, System.DateTime a2, int a3, int? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptPledgeSetupLetterBLL
    {
        public RptPledgeSetupLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForPledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientPledgeSetupLetterData(BelmeRa.Model.Reports.RptPledgeLettersParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSrNoListForPledgeSetupLetter(int a0, System.DateTime a1, System.DateTime a2, long? a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptRTADestatLettersBLL
    {
        public RptRTADestatLettersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDRNNoListForRTADestatSetupAndRejectionLetters(int a0, System.DateTime a1, System.DateTime a2, long? a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTADestatSetupAndRejectionLetterData(BelmeRa.Model.Reports.RptRTADestatLettersParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTAListForDestatSetupAndRejection(long a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptRTARematSetupAndRejectionLetterBLL
    {
        public RptRTARematSetupAndRejectionLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForRTARematSetupAndRejectionLetter(BelmeRa.Model.Reports.RptRTARematSetupAndRejectionLetterParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRRNForRTARematSetupAndRejectionLetter(string a0, int a1, System.DateTime a2, System.DateTime a3, int? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTAListForRematSetupAndRejectionLetter(int a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptRTARestatLettersBLL
    {
        public RptRTARestatLettersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDRNNoListForRTARestatSetupAndRejectionLetters(int a0, System.DateTime a1, System.DateTime a2, long? a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTAListForRestatSetupAndRejection(long a0, System.DateTime a1, System.DateTime a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTARestatSetupAndRejectionLetterData(BelmeRa.Model.Reports.Letters.RptRTARestatLettersParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptUnPledgeSetupLetterBLL
    {
        public RptUnPledgeSetupLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForUnpledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientUnpledgeSetupLetterData(BelmeRa.Model.Reports.RptPledgeLettersParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSrNoListForUnpledgeSetupLetter(int a0, System.DateTime a1, System.DateTime a2, long? a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
