/*
 * Adds wrapper methods to the MastersSrvClient service client that each hand a delegate to
 * Extensions.Task together with the shared backgroundWorker field. Each delegate calls a matching
 * service call with the same arguments. The wrappers return nothing and leave when and how that
 * call runs to Extensions.Task. userState defaults to null and is forwarded unchanged.
 */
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
        /// The delegate captures the search criteria and userState, and GetReportMsgListAsync
        /// receives them only when Extensions.Task invokes it.
        /// </summary>
        public void GetReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				GetReportMsgListAsync(vLetterReportMessageSC, userState);
			});
	  }
        
        
        /// <summary>
        /// vUact is passed through as the middle argument, with no checks made here.
        /// </summary>
        public void SaveReportMsgListAstnc(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, string vUact, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				SaveReportMsgListAsync(vLetterReportMessageSC, vUact, userState);
			});
	  }
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// This calls the underscore-named Save_UnFreezeAccountsDetailsAsync rather than a method
        /// of its own name, so the wrapper does not call itself.
        /// </summary>
        public void SaveUnFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				this.Save_UnFreezeAccountsDetailsAsync(vFreezeAccounts, userState);
			});
	  }
        
        
        public void GetFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				this.Get_FreezeUnFreezeVerifyUnverifyAsync(vFreezeUnFreezeVerifyUnverifyParam, userState);
			});
	  }
        
        
        /// <summary>
        /// vIUACT goes to the service call between the parameter object and userState.
        /// </summary>
        public void SaveFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				this.Save_FreezeUnFreezeVerifyUnverifyAsync(vFreezeUnFreezeVerifyUnverifyParam, vIUACT, userState);
			});
	  }
        
        
        public void GetFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				this.Get_FreezeClientISINDetailsAsync(vFreezeClientISINSC, userState);
			});
	  }
        
        
        /// <summary>
        /// This follows the same pattern as the Get wrapper above, plus the vIUACT argument.
        /// </summary>
        public void SaveFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, string vIUACT, object userState = null)
	  {
		Extensions.Task(backgroundWorker,
			delegate
			{
				this.Save_FreezeClientISINDetailsAsync(vFreezeClientISINSC, vIUACT, userState);
			});
	  }
    }
}
