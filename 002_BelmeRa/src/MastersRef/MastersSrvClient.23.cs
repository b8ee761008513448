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
        /// <summary>
        /// Every method in this class follows one pattern. It hands Extensions.Task the same field
        /// and an anonymous delegate, and the delegate calls the same-named overload that takes
        /// userState. The method returns nothing and does not wait for that call, so returning here
        /// does not mean the service call has finished.
        /// </summary>
        public void GetGroupMasterAsync(int vFirmNumber, object userState = null)
	  {
		// The delegate captures the parameters, not copies of the objects they refer to. If the
		// caller edits a criteria object before the delegate runs, the edited state is what gets
		// sent. Pass an instance the caller is done changing.
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				// userState is passed on unchanged. When it is left at its default, null is what
				// the overload receives.
				GetGroupMaster(vFirmNumber, userState);
			});
	  }
        
        
        /// <summary>
        /// The criteria object and vUact go to SaveGroupMaster exactly as given. Nothing here
        /// checks or alters either of them.
        /// </summary>
        public void SaveGroupMasterAsync(BelmeRa.Model.Masters.GroupMasterSC vGroupMasterSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				// Code that needs this save to land before a later fetch must wait for this call's
				// own result. The method returning earlier is not enough.
				SaveGroupMaster(vGroupMasterSC, vUact, userState);
			});
	  }
        
        
        public void GetDebarredEntityMasterAsync(int vFirmNumber, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetDebarredEntityMaster(vFirmNumber, userState);
			});
	  }
        
        
        public void SaveDebarredEntityMasterAsync(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveDebarredEntityMaster(vDebarredEntityMasterSC, vUact, userState);
			});
	  }
        
        
        /// <summary>
        /// Only the criteria object and userState reach ImportDebarred. Unlike
        /// SaveDebarredEntityMasterAsync, no user-action string is passed.
        /// </summary>
        public void ImportDebarredAsync(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				ImportDebarred(vDebarredEntityMasterSC, userState);
			});
	  }
        
        
        /// <summary>
        /// This takes no firm number, so nothing here narrows the request to one firm.
        /// </summary>
        public void GetSMSMessageMasterAsync(object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetSMSMessageMaster(userState);
			});
	  }
        
        
        public void SaveSMSMessageMasterAsync(BelmeRa.Model.Masters.SMSMessageMasterSC vSMSMessageMasterSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveSMSMessageMaster(vSMSMessageMasterSC, vUact, userState);
			});
	  }
        
        
        public void GetReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetReportMsgList(vLetterReportMessageSC, userState);
			});
	  }
        
        
        public void SaveReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveReportMsgList(vLetterReportMessageSC, vUact, userState);
			});
	  }
        
        
        public void GetAutoEmailMasterAsync(int vFirmnumber, string vClientBOID, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetAutoEmailMaster(vFirmnumber, vClientBOID, userState);
			});
	  }
        
        
        public void SaveAutoEmailMasterAsync(BelmeRa.Model.Masters.AutoEmailMasterSC vAutoEmailMasterSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveAutoEmailMaster(vAutoEmailMasterSC, vUact, userState);
			});
	  }
        
        
        /// <summary>
        /// The firm number and year string are forwarded as given, with no format check on the
        /// year.
        /// </summary>
        public void GetOpeningBalanceDateAsync(int vNFIRMNUMBER, string vCFINALCIALYEAR, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetOpeningBalanceDate(vNFIRMNUMBER, vCFINALCIALYEAR, userState);
			});
	  }
        
        
        public void GetOpeningBalanceMasterAsync(int vFirmnumber, string vBranchCode, string vFinancialyear, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetOpeningBalanceMaster(vFirmnumber, vBranchCode, vFinancialyear, userState);
			});
	  }
        
        
        /// <summary>
        /// Opening-balance saves and imports pass a single OpeningBalMstrSCParam. There is no
        /// separate user-action argument.
        /// </summary>
        public void SaveOpeningBalanceMasterAsync(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveOpeningBalanceMaster(vOpeningBalMstrSCParam, userState);
			});
	  }
        
        
        public void ImportOpeningBalanceMasterAsync(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				ImportOpeningBalanceMaster(vOpeningBalMstrSCParam, userState);
			});
	  }
        
        
        public void GetDataForImportOpBalTransAsync(int vFirmNumber, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetDataForImportOpBalTrans(vFirmNumber, userState);
			});
	  }
        
        
        /// <summary>
        /// vNISSUERID is a long and is passed through with no narrowing conversion.
        /// </summary>
        public void GetIssuerDetailsAsync(long vNISSUERID, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetIssuerDetails(vNISSUERID, userState);
			});
	  }
        
        
        /// <summary>
        /// Like GetSMSMessageMasterAsync, this sends no firm or filter argument.
        /// </summary>
        public void GetNarrationMasterDetailsAsync(object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetNarrationMasterDetails(userState);
			});
	  }
        
        
        public void SaveNarrationMasterDetailsAsync(BelmeRa.Model.Masters.NarrationMasterSC vNarrationMasterSC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveNarrationMasterDetails(vNarrationMasterSC, vUact, userState);
			});
	  }
        
        
        public void GetAccountClosingTransferDetailsAsync(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetAccountClosingTransferDetails(vAcClsTranfOnetoOneParam, userState);
			});
	  }
        
        
        public void GetAccountClosingDefaultDetailsAsync(string vFormOption, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetAccountClosingDefaultDetails(vFormOption, userState);
			});
	  }
        
        
        public void SaveAcClosingTrnsfOneToOneAsync(BelmeRa.Model.Masters.Client.AccClsTransferOneToOneSC vAccClsTransferOneToOneSC, string vUACT, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveAcClosingTrnsfOneToOne(vAccClsTransferOneToOneSC, vUACT, userState);
			});
	  }
        
        
        public void GettransfertoBoNameAsync(int vFirmnumber, string vClientBOID, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GettransfertoBoName(vFirmnumber, vClientBOID, userState);
			});
	  }
        
        
        public void GetBoDetailsAsync(int vFirmNumber, string vBoid, string vOption, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetBoDetails(vFirmNumber, vBoid, vOption, userState);
			});
	  }
        
        
        /// <summary>
        /// This fetch forwards vUACT as well as the firm, client and year values.
        /// </summary>
        public void GetBOFreezeLederBalAsync(int vFirmNumber, string vClientBoid, string vCurrentYear, string vUACT, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetBOFreezeLederBal(vFirmNumber, vClientBoid, vCurrentYear, vUACT, userState);
			});
	  }
        
        
        /// <summary>
        /// It takes the same parameter type as GetAccountClosingTransferDetailsAsync but calls a
        /// different overload.
        /// </summary>
        public void GetAccountClosingTransferDetailsAutoAsync(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetAccountClosingTransferDetailsAuto(vAcClsTranfOnetoOneParam, userState);
			});
	  }
        
        
        public void GetACCLSISINDETAsync(BelmeRa.Model.Masters.Client.AccloseOnetoManyNommineeGridDetailsSC vAccloseOnetoManyNommineeGridDetailsSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetACCLSISINDET(vAccloseOnetoManyNommineeGridDetailsSC, userState);
			});
	  }
        
        
        public void GetDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				GetDocumentReceivedDetails(vDocumentsReceivedSC, userState);
			});
	  }
        
        
        public void SaveDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, string vIUACT, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveDocumentReceivedDetails(vDocumentsReceivedSC, vIUACT, userState);
			});
	  }
        
        
        public void GetPOAMasterDetailsAsync(int vFirmNumber, string vCMASTERPOAID, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SavePOAVerifyUnverify(vFirmNumber, vWindowType, vFileName, userState);
			});
	  }
        
        
        public void SavePOAMasterDetailsAsync(BelmeRa.Model.Masters.MasterPOASC vMasterPOASC, string vUact, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SavePOAMasterDetails(vMasterPOASC, vUact, userState);
			});
	  }
        
        
        public void CheckRefNoAsync(int vFirnumber, string vPOAinternalRefNo, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				CheckRefNo(vFirnumber, vPOAinternalRefNo, userState);
			});
	  }
        
        
        public void GetFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccountsSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveUnFreezeAccountsDetails(vFreezeAccounts, userState);
			});
	  }
        
        
        public void GetFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveFreezeUnFreezeVerifyUnverify(vFreezeUnFreezeVerifyUnverifyParam, vIUACT, userState);
			});
	  }
        
        
        public void GetFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, object userState = null)
	  {
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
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
		Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
			delegate
			{
				SaveFreezeClientISINDetails(vFreezeClientISINSC, vIUACT, userState);
			});
	  }
    }
}
