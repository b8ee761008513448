// Stand-in for the server's business layer (BelmeRa.BLL.AddOnUtility.AddOnOptions): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.AddOnUtility.AddOnOptions
{
    public class AMCDetailsBLL
    {
        public AMCDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAMCDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
