using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv
    {
        
        
        public void GetReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetReportMsgList(vLetterReportMessageSC, userState);
			});
	  }
        
        
        public void SaveReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, string vUact, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveReportMsgList(vLetterReportMessageSC, vUact, userState);
			});
	  }
        
        
        
        public void GetDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetDocumentReceivedDetails(vDocumentsReceivedSC, userState);
			});
	  }
        
        
        public void SaveDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveDocumentReceivedDetails(vDocumentsReceivedSC, vIUACT, userState);
			});
	  }
        
        
        public void GetPOAMasterDetailsAsync(int vFirmNumber, string vCMASTERPOAID, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetPOAMasterDetails(vFirmNumber, vCMASTERPOAID, userState);
			});
	  }
        
        
        /// <summary>
        /// vWindowType is forwarded as the caller's enum value, with no conversion or range check.
        /// </summary>
        public void GetPOAVerifyUnverifyDetailsAsync(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetPOAVerifyUnverifyDetails(vFirmNumber, vClientID, vWindowType, userState);
			});
	  }
        
        
        /// <summary>
        /// vFileName is passed on as a plain string. This method never opens or checks the file.
        /// </summary>
        public void SavePOAVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SavePOAVerifyUnverify(vFirmNumber, vWindowType, vFileName, userState);
			});
	  }
        
        
        public void SavePOAMasterDetailsAsync(BelmeRa.Model.Masters.MasterPOASC vMasterPOASC, string vUact, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SavePOAMasterDetails(vMasterPOASC, vUact, userState);
			});
	  }
        
        
        public void CheckRefNoAsync(int vFirnumber, string vPOAinternalRefNo, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				CheckRefNo(vFirnumber, vPOAinternalRefNo, userState);
			});
	  }
        
        
        public void GetFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccountsSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetFreezeAccountsDetails(vFreezeAccountsSC, userState);
			});
	  }
        
        
        /// <summary>
        /// The freeze save forwards vIUACT with the FreezeAccountsSC object.
        /// </summary>
        public void SaveFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveFreezeAccountsDetails(vFreezeAccounts, vIUACT, userState);
			});
	  }
        
        
        /// <summary>
        /// The unfreeze save takes the same FreezeAccountsSC type but no user-action string.
        /// </summary>
        public void SaveUnFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveUnFreezeAccountsDetails(vFreezeAccounts, userState);
			});
	  }
        
        
        public void GetFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetFreezeUnFreezeVerifyUnverify(vFreezeUnFreezeVerifyUnverifyParam, userState);
			});
	  }
        
        
        /// <summary>
        /// The verify/unverify save forwards vIUACT with its parameter object. The matching fetch
        /// above sends only the parameter object.
        /// </summary>
        public void SaveFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveFreezeUnFreezeVerifyUnverify(vFreezeUnFreezeVerifyUnverifyParam, vIUACT, userState);
			});
	  }
        
        
        public void GetFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetFreezeClientISINDetails(vFreezeClientISINSC, userState);
			});
	  }
        
        
        /// <summary>
        /// The ISIN freeze save forwards vIUACT in the same way as the account freeze save.
        /// </summary>
        public void SaveFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveFreezeClientISINDetails(vFreezeClientISINSC, vIUACT, userState);
			});
	  }
    }
}
