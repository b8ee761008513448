/*
 * Adds asynchronous wrappers to the admin service client, one per operation. Each wrapper starts a
 * new thread and picks one of two paths. When neither ModuleHelper.IsBranchLogin nor
 * ModuleHelper.IsCloudDatabase is set, it calls an in-process BLL class built from vUserSC;
 * otherwise it calls the matching synchronous operation on this client. It then posts to the WPF
 * dispatcher, which raises the matching Completed event with the result or the caught exception
 * and the caller's userState. Calls share no state beyond the client and vUserSC, so several can
 * run at once and may complete in any order.
 */
using System;
using BelmeRa.Model;
using System.Collections.Generic; 
using System.Security.Cryptography;
using BelmeRa.Model.Admin;
using System.Threading;
using System.ServiceModel;
using System.Windows;
using System.CodeDom.Compiler;
using System.Windows.Threading;
using System.ServiceModel.Channels;
	

namespace BelmeRa.AdminRef { 
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{
		
		/// <summary>
		/// The nested ifs route to SetBranchProfileBLL only when both flags are false. The other
		/// three flag combinations call SaveBranchProfileSetting on the service. For example,
		/// IsBranchLogin false with IsCloudDatabase true goes to the service.
		/// </summary>
		public void SaveBranchProfileSettingAsync(int intUserId, string strSettings, object userState = null)
		{			
			
			// A new Thread is a foreground thread by default, so a call still in flight keeps the
			// process alive until its worker finishes.
			var thread = new Thread(delegate() 
			{
				// Both locals are captured by the dispatcher lambda below. It is queued only after
				// the try block ends, so it always sees their final values.
				Exception error = null;
				string saveResult = null;	
				
				try 
				{
				
					if(!ModuleHelper.IsBranchLogin )
                    {
						if(!ModuleHelper.IsCloudDatabase)
							saveResult = new BLL.Admin.SetBranchProfileBLL(vUserSC).SaveBranchProfile(intUserId, strSettings);
						else
							saveResult = this.SaveBranchProfileSetting(intUserId, strSettings);
					}
					else                                     
						saveResult = this.SaveBranchProfileSetting(intUserId, strSettings);

				}
				catch (Exception e) 
				{
					// Caught rather than rethrown, because an unhandled exception on this thread
					// would end the process. saveResult stays null here.
					error = e;
				}

				// This runs outside the try block, so an exception from Application.Current or its
				// Dispatcher is not turned into an event. BeginInvoke returns at once, and the
				// worker thread then ends.
				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					// The subscriber list is read on the UI thread when the callback runs, not
					// when the call started. With no subscriber, the result and any error are
					// discarded.
					if ((this.SaveBranchProfileSettingCompleted != null)) 
					{
						// The result goes in as a one-element array, presumably exposed through
						// the event args as Result. Cancelled is always false, since there is no
						// way to cancel.
						this.SaveBranchProfileSettingCompleted(this, new SaveBranchProfileSettingCompletedEventArgs(new object[] {saveResult}, error, false, userState));
					}
					// Clearing error changes only the captured local. The event args built above
					// keep their own reference to the exception.
					error = null;
				}), new object[] { });

			});

			thread.Start();
		}
	}




	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// Uses the same two-flag routing. BranchSecuritiesBLL.GetOperators runs in-process, and
		/// GetOperators runs on the service. On failure, the list passed to subscribers is null.
		/// </summary>
		public void GetOperatorsAsync(object userState = null)
		{
			
			var thread = new Thread(delegate()
			{
				
				
				Exception error = null;
				List<OperatorsSC> operators = null;	

				try {
					if(!ModuleHelper.IsBranchLogin)
					{
						if(!ModuleHelper.IsCloudDatabase)
							operators = new BLL.Admin.BranchSecuritiesBLL(vUserSC).GetOperators();
						else
							operators = this.GetOperators();
					}
					else
						operators = this.GetOperators();
				}
				catch(Exception e) 
				{				
					// The exception is kept and handed to the UI thread through the Completed
					// event rather than thrown here.
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.GetOperatorsCompleted != null)) 
					{
						this.GetOperatorsCompleted(this, new GetOperatorsCompletedEventArgs(new object[] {operators}, error, false, userState));
					}
					error = null;
				}), new object[] { });

			});

			thread.Start();

		}
	}



	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// The operator object and the username, ALTID and password strings are passed unchanged to
		/// AddBranchLevelConfiguration locally or to AddBranchLevelOperatorDetails remotely.
		/// </summary>
		public void AddBranchLevelOperatorDetailsAsync(BelmeRa.Model.Admin.SecurityDetailsSC objOperator, string strUsername, string strALTID, string strPassword, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{				
				Exception error = null;
				string addOperatorResult = null;	
				
				try 
				{
					if(!ModuleHelper.IsBranchLogin )
					{
						if(!ModuleHelper.IsCloudDatabase)
							addOperatorResult = new BLL.Admin.BranchSecuritiesBLL(vUserSC).AddBranchLevelConfiguration(objOperator, strUsername, strALTID, strPassword);
						else
							addOperatorResult = this.AddBranchLevelOperatorDetails(objOperator, strUsername, strALTID, strPassword);
					}
					else 
						addOperatorResult = this.AddBranchLevelOperatorDetails(objOperator, strUsername, strALTID, strPassword);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.AddBranchLevelOperatorDetailsCompleted != null)) 
					{
						this.AddBranchLevelOperatorDetailsCompleted(this, new AddBranchLevelOperatorDetailsCompletedEventArgs(new object[] {addOperatorResult}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{
		/// <summary>
		/// Result type differs by path, hence checkResult is typed as object.
		/// </summary>
		public void CheckOperatorAsync(int intBranchID, string strUserName, string strPassword, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{				
				Exception error = null;

				object checkResult = null;
				
				try 
				{
					// This single combined condition selects the same path as the nested ifs in
					// the other wrappers: the BLL runs only when both flags are false.
					if(!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
						checkResult = new BLL.Admin.BranchSecuritiesBLL(vUserSC).CheckOperator(intBranchID, strUserName, strPassword);
					else
					{
						// On the remote path, the service result is copied into a new
						// ListContainer. A null or empty response therefore still yields an empty
						// container, not null. Null reaches subscribers only when an exception was
						// caught.
						ListContainer objResult = new ListContainer();

						var remoteResults = this.CheckOperator(intBranchID, strUserName, strPassword);

						// The null test stops the foreach from throwing on a null response.
						if(remoteResults != null && remoteResults.Count>0)
						{
							foreach( var objTemp in remoteResults)
								objResult.Add(objTemp);
						}

						checkResult = objResult;
					}
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.CheckOperatorCompleted != null)) 
					{
						this.CheckOperatorCompleted(this, new CheckOperatorCompletedEventArgs(new object[] {checkResult}, error, false, userState));
					}
					error = null;
				}), new object[] { });

			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// The request, operator ID, user ID, ALTID and window type reach AddOperatorsMenu or
		/// AddSetMenuOptions unchanged.
		/// </summary>
		public void AddSetMenuOptionsAsync(BelmeRa.Model.ServiceRequest objServiceRequest, int intOperatorID, string strUserId, string strALTID, BelmeRa.Model.WindowType enumWindowType, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{				
				Exception error = null;
				string addMenuResult = null;	
				
				try 
				{
					if(!ModuleHelper.IsBranchLogin )
					{
						if(!ModuleHelper.IsCloudDatabase)
							addMenuResult = new BLL.Admin.SetMenuOptionsBLL(vUserSC).AddOperatorsMenu(objServiceRequest, intOperatorID, strUserId, strALTID, enumWindowType);
						else
							addMenuResult = this.AddSetMenuOptions(objServiceRequest, intOperatorID, strUserId, strALTID, enumWindowType);
					}
					else 
						addMenuResult = this.AddSetMenuOptions(objServiceRequest, intOperatorID, strUserId, strALTID, enumWindowType);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.AddSetMenuOptionsCompleted != null)) 
					{
						this.AddSetMenuOptionsCompleted(this, new AddSetMenuOptionsCompletedEventArgs(new object[] {addMenuResult}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// The login type string and the window type as an int are passed straight through. The
		/// response is the ServiceResponse from either path, or null on failure.
		/// </summary>
		public void GetQuickLaunchAsync(string strLoginType, int intWindowType, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{			
				Exception error = null;
				ServiceResponse quickLaunchResponse = null;	
				
				try 
				{					
					// This uses a combined condition that is equivalent to the nested form, so a
					// branch login or a cloud database always goes to the service.
					if(!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
						quickLaunchResponse = new BLL.Admin.SetMenuOptionsBLL(vUserSC).GetQuickLaunch(strLoginType, intWindowType);
					else
						quickLaunchResponse = this.GetQuickLaunch(strLoginType, intWindowType);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.GetQuickLaunchCompleted != null)) 
					{
						this.GetQuickLaunchCompleted(this, new GetQuickLaunchCompletedEventArgs(new object[] {quickLaunchResponse}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// multiDPSettings is null in the event args if either path throws.
		/// </summary>
		public void GetMultiDPAsync(int intBranchId, object userState = null)
		{			
			// Uses the same routing as the other wrappers: MultiDPBLL locally, GetMultiDP
			// remotely, both keyed by intBranchId.
			var thread = new Thread(delegate() 
			{				
				Exception error = null;
				List<MultiDPSettingsSC> multiDPSettings = null;	
				
				try 
				{
					if(!ModuleHelper.IsBranchLogin )
					{
						if(!ModuleHelper.IsCloudDatabase)
							multiDPSettings = new BLL.Admin.MultiDPBLL(vUserSC).GetMultiDP(intBranchId);
						else
						multiDPSettings = this.GetMultiDP(intBranchId);
					}
					else 
						multiDPSettings = this.GetMultiDP(intBranchId);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.GetMultiDPCompleted != null)) 
					{
						this.GetMultiDPCompleted(this, new GetMultiDPCompletedEventArgs(new object[] {multiDPSettings}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{


		/// <summary>
		/// The settings object passes unchanged to MultiDPBLL.AddMultiDPSettings or to the service
		/// operation. Either returns a string that reaches subscribers as-is.
		/// </summary>
		public void AddMultiDPSettingsAsync(BelmeRa.Model.Admin.MultiDPSettingsSC objMultiDPSettingsSC, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{				
				Exception error = null;
				string addMultiDPResult = null;	
				
				try 
				{
					// This combined condition matches the nested form, so only a non-branch,
					// non-cloud session saves in-process.
					if(!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
						addMultiDPResult = new BLL.Admin.MultiDPBLL(vUserSC).AddMultiDPSettings(objMultiDPSettingsSC);
					else
						addMultiDPResult = this.AddMultiDPSettings(objMultiDPSettingsSC);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.AddMultiDPSettingsCompleted != null)) 
					{
						this.AddMultiDPSettingsCompleted(this, new AddMultiDPSettingsCompletedEventArgs(new object[] {addMultiDPResult}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			thread.Start();
		}
	}


	public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv
	{

		/// <summary>
		/// Report notes for intBranchId come from ReportNotesBLL locally or from GetReportNotes on
		/// the service. On failure, subscribers receive a null list.
		/// </summary>
		public void GetReportNotesAsync(int intBranchId, object userState = null)
		{			
			var thread = new Thread(delegate() 
			{				
				Exception error = null;
				List<ReportNotesSC> reportNotes = null;	
				
				try 
				{
					if(!ModuleHelper.IsBranchLogin )
					{
						if(!ModuleHelper.IsCloudDatabase)
							reportNotes = new BLL.Admin.ReportNotesBLL(vUserSC).GetReportNotes(intBranchId);
						else
							reportNotes = this.GetReportNotes(intBranchId);
					}
					else 
						reportNotes = this.GetReportNotes(intBranchId);
				}
				catch(Exception e) 
				{						
					error = e;
				}

				Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					if ((this.GetReportNotesCompleted != null)) 
					{
						this.GetReportNotesCompleted(this, new GetReportNotesCompletedEventArgs(new object[] {reportNotes}, error, false, userState));
					}
					error = null;
				}), new object[] { });
			});

			// Start returns immediately, so GetReportNotesAsync returns before any notes are read.
			// Subscribers learn the outcome only through GetReportNotesCompleted.
			thread.Start();
		}
    }
}
