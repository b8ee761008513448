/*
 * Runs pledge, margin re-pledge and unpledge operations for a desktop client and reports each
 * result through a Completed event. Each worker chooses a path from two ModuleHelper flags. When
 * the session is neither a branch login nor on a cloud database, it builds the matching BLL class
 * with CurrentUser and calls it in-process. Otherwise it calls this client's own method of the
 * same operation name. Any exception is caught and carried in the event arguments instead of
 * propagating, and the event is queued onto the WPF application dispatcher, so handlers run on the
 * UI thread with cancelled false and the caller's asyncState handed back unchanged.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Xml.Serialization;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Windows.Threading;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
namespace BelmeRa.TransactionsRef
{
	public partial class TransactionsSrvClient : ClientBase<TransactionsSrv>, TransactionsSrv
	{
		/// <summary>
		/// Unlike the workers below, this raises the event on whichever thread calls it, with no
		/// dispatcher hop, so the caller must already be on the thread the handlers expect; the
		/// ServiceResponse becomes the single element of the results array.
		/// </summary>
		private void RaiseGetMarginePledgeVerifyUnverifyDetailsCompleted(ServiceResponse ReturnValue, Exception e, object asyncState)
		{
			GetMarginePledgeVerifyUnverifyDetailsCompleted?.Invoke(this, new GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(new object[] {ReturnValue}, e, false, asyncState));
		}

		/// <summary>
		/// The save runs synchronously on the thread that calls this worker; only the raising of
		/// the event is moved to the UI thread, and the string result reaches handlers as results
		/// element zero.
		/// </summary>
		private void SavePledgeVerifyUnverifyDetailsWorker(PledgeVerifyUnVerifyParam param, string userId, object asyncState)
		{
			string ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				// The in-process BLL path is taken only when both flags are false; a branch login
				// on a non-cloud database, for example, still goes through the client method.
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.PledgeVerifyUnVerifyBLL(CurrentUser).SavePledgeVerifyUnverifySDetails(param, userId);
				}
				else
				{
					ReturnValue = SavePledgeVerifyUnverifyDetails(param, userId);
				}
			}
			catch (Exception exception)
			{
				// Storing the exception instead of rethrowing means a failure still raises the
				// Completed event, with ReturnValue left null and the error available through the
				// event arguments.
				e = exception;
			}

			// BeginInvoke queues the delegate and returns at once, so this worker finishes before
			// any handler runs; Application.Current must be non-null here, and this line sits
			// outside the try block.
			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				SavePledgeVerifyUnverifyDetailsCompleted?.Invoke(this, new SavePledgeVerifyUnverifyDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				// Clears the captured exception only after the event has been raised, so handlers
				// have already received it through the event arguments.
				e = null;
			});
		}

		/// <summary>
		/// Same flow as the pledge save, but for margin pledges: the local path uses
		/// MarginePledgeVerifyUnVerifyBLL, and a string result is returned through the event.
		/// </summary>
		private void SaveMarginePledgeVerifyUnverifyDetailsWorker(MarginePledgeVerifyUnVerifyParam param, string userId, object asyncState)
		{
			string ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.MarginePledgeVerifyUnVerifyBLL(CurrentUser).SaveMarginePledgeVerifyUnverifySDetails(param, userId);
				}
				else
				{
					ReturnValue = SaveMarginePledgeVerifyUnverifyDetails(param, userId);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				SaveMarginePledgeVerifyUnverifyDetailsCompleted?.Invoke(this, new SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}

		/// <summary>
		/// Read workers such as this one return a ServiceResponse rather than the string the save
		/// workers produce, wrapped the same way as the one-element results array.
		/// </summary>
		private void GetUnPledgeDetailsWorker(UnPledgeParam param, object asyncState)
		{
			ServiceResponse ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.UnPledgeBLL(CurrentUser).GetUnPledgeDetails(param);
				}
				else
				{
					ReturnValue = GetUnPledgeDetails(param);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				// With no subscriber attached, nothing is raised and the queued delegate only
				// clears e.
				if (GetUnPledgeDetailsCompleted != null)
				{
					GetUnPledgeDetailsCompleted?.Invoke(this, new GetUnPledgeDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));
				}

				e = null;
			});
		}

		/// <summary>
		/// Saves an unpledge through UnPledgeBLL, the same BLL class the unpledge read above uses,
		/// and reports its string result.
		/// </summary>
		private void SaveUnPledgeDetailsWorker(UnPledgeParam param, string userId, object asyncState)
		{
			string ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.UnPledgeBLL(CurrentUser).SaveUnPledgeDetails(param, userId);
				}
				else
				{
					ReturnValue = SaveUnPledgeDetails(param, userId);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				SaveUnPledgeDetailsCompleted?.Invoke(this, new SaveUnPledgeDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}

		/// <summary>
		/// Reads margin re-pledge details; on the local path, MargineRePledgeBLL serves both this
		/// read and the matching save below.
		/// </summary>
		private void GetMargineRePledgeDetailsWorker(MargineRePledgeParam param, object asyncState)
		{
			ServiceResponse ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.MargineRePledgeBLL(CurrentUser).GetMargineRePledgeDetails(param);
				}
				else
				{
					ReturnValue = GetMargineRePledgeDetails(param);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				if (GetMargineRePledgeDetailsCompleted != null)
				{
					GetMargineRePledgeDetailsCompleted?.Invoke(this, new GetMargineRePledgeDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));
				}

				e = null;
			});
		}

		/// <summary>
		/// The BLL and client save methods here are named SaveMarginRePledgeDetails, without the
		/// extra e used in the worker and event names, so a search by one spelling will miss the
		/// other.
		/// </summary>
		private void SaveMargineRePledgeDetailsWorker(MargineRePledgeParam param, string userId, object asyncState)
		{
			string ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.MargineRePledgeBLL(CurrentUser).SaveMarginRePledgeDetails(param, userId);
				}
				else
				{
					ReturnValue = SaveMarginRePledgeDetails(param, userId);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				SaveMargineRePledgeDetailsCompleted?.Invoke(this, new SaveMargineRePledgeDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}

		/// <summary>
		/// Reads unpledge data for editing via UnPledgeEditBLL, a different BLL class from the
		/// plain unpledge read, though both take an UnPledgeParam.
		/// </summary>
		private void GetUnPledgeEditDetailsWorker(UnPledgeParam param, object asyncState)
		{
			ServiceResponse ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.UnPledgeEditBLL(CurrentUser).GetUnPledgeEditDetails(param);
				}
				else
				{
					ReturnValue = GetUnPledgeEditDetails(param);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				GetUnPledgeEditDetailsCompleted?.Invoke(this, new GetUnPledgeEditDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}

		/// <summary>
		/// Saves edited unpledge details with the same param type and userId pattern as the other
		/// save workers.
		/// </summary>
		private void SaveUnPledgeEditDetailsWorker(UnPledgeParam param, string userId, object asyncState)
		{
			string ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.UnPledgeEditBLL(CurrentUser).SaveUnPledgeEditDetails(param, userId);
				}
				else
				{
					ReturnValue = SaveUnPledgeEditDetails(param, userId);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				SaveUnPledgeEditDetailsCompleted?.Invoke(this, new SaveUnPledgeEditDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}

		/// <summary>
		/// Takes a search-criteria object rather than a param and passes it unchanged to whichever
		/// path is chosen.
		/// </summary>
		private void GetUnPledgeVerifyUnVerifyDetailsWorker(UnPledgeVerifyUnVerifySC searchCriteria, object asyncState)
		{
			ServiceResponse ReturnValue = null;
			Exception e = null;
			bool cancelled;
			cancelled = false;
			try
			{
				if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
				{
					ReturnValue = new BLL.Transactions.UnPledgeVerifyUnVerifyBLL(CurrentUser).GetUnPledgeVerifyUnVerifyDetails(searchCriteria);
				}
				else
				{
					ReturnValue = GetUnPledgeVerifyUnVerifyDetails(searchCriteria);
				}
			}
			catch (Exception exception)
			{
				e = exception;
			}

			Application.Current.Dispatcher.BeginInvoke((Action)delegate
			{
				GetUnPledgeVerifyUnVerifyDetailsCompleted?.Invoke(this, new GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs(new object[] {ReturnValue}, e, cancelled, asyncState));

				e = null;
			});
		}
	}
}
