/*
 * Runs each transaction operation to completion on the calling thread, then reports the outcome
 * through a matching Completed event that is queued on the WPF application dispatcher. Two
 * ModuleHelper flags choose where the work is done. A branch login, or a non-branch login against
 * a cloud database, goes through this client's own operation of the same name. A non-branch login
 * on a local database builds a business-layer object from CurrentUser and calls it in process, and
 * that is the only route on which GetDataForInwardOutwardAsync makes a call. Any exception is
 * caught and handed to handlers as the event's error with a default result, and each operation has
 * a second overload that also forwards userState into the event arguments.
 */
namespace BelmeRa.TransactionsRef
{
	public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv
	{
		/// <summary>
		/// Runs the revoke save to completion on the calling thread before returning, then reports
		/// it through SaveDestatInternalRevokeCompleted on the application dispatcher. If it is
		/// called from the UI thread, the window stays blocked for the length of the call. A call
		/// with exactly three arguments binds to this overload rather than the userState one,
		/// because C# prefers a candidate that needs no default argument. Completions from here
		/// therefore carry a null userState.
		/// </summary>
		public void SaveDestatInternalRevokeAsync(int Untransid, string Remark, string RefLogin)
		{
			// The two flags give three routes. For example, IsBranchLogin false with
			// IsCloudDatabase true takes the first inner block and calls this client's own
			// operation. Both false takes the second inner block and calls the business layer in
			// process. IsBranchLogin true goes to the outer else whatever IsCloudDatabase holds.
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					// Response gets no initial value. The try assigns it on success and the catch
					// assigns null on failure, so it is definitely assigned before the lambda
					// below captures it.
					string Response;
					System.Exception Error = null;
					// The catch takes every exception type, so a failing save does not propagate
					// to the caller. It comes back to handlers as the event's error with a null
					// response string.
					try { Response = this.SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					// BeginInvoke only queues the callback and returns at once. This statement
					// sits outside the try, so an exception while reaching the dispatcher is
					// thrown to the caller instead of being reported through the event. One
					// example is Application.Current being null when no WPF Application exists.
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						// The event is raised only when a handler is
						// subscribed before this queued callback runs. Cancelled is always false,
						// and userState is null in this overload. An exception thrown by a handler
						// surfaces on the dispatcher, not in the method that queued it.
						this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
						// The event arguments already hold the exception by this point, so
						// handlers still see it. The reset only clears the local captured by this
						// closure.
						Error = null;
					}));
				}
				else
				{
					// Result handling matches the cloud branch; only the source of the result
					// differs.
					string Response;
					System.Exception Error = null;
					// A new DematInternalRevokeBLL is built for each call from the client's
					// CurrentUser as it stands at that moment, and no instance is kept between
					// calls.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					// As in the other branches, the completion runs on the dispatcher's thread. A
					// caller on a background thread still gets its handler run on the UI thread.
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				// Branch logins use the same client operation as the cloud branch, regardless of
				// IsCloudDatabase.
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Identical to the overload above except that userState travels into the event arguments.
		/// It is chosen only when a fourth argument is passed, and it lets one handler tell apart
		/// completions from several calls started back to back.
		/// </summary>
		public void SaveDestatInternalRevokeAsync(int Untransid, string Remark, string RefLogin, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				// Cloud database with a non-branch login: the client's own operation, as in the
				// overload above.
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						// The lambda captures the userState parameter itself, so handlers receive
						// the same object reference the caller passed in.
						this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local database: the business-layer call runs in process with CurrentUser,
					// and its failures are caught the same way as the client call's.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				// Branch login route, with the caller's userState forwarded just as on the other
				// two routes.
				try { Response = this.SaveDestatInternalRevoke(Untransid, Remark, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveDestatInternalRevokeCompleted?.Invoke(this, new SaveDestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Fetches reject details as a ServiceResponse rather than a string. On failure, handlers
		/// get a null ServiceResponse, since that type accepts null, together with the caught
		/// exception.
		/// </summary>
		public void GetRestatInternalRejectDetailsAsync(string RefLogin, BelmeRa.Model.Transactions.DematInternalRejectSC DematInternalReject)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// RefLogin and the criteria object are passed straight through, in the same
					// order, to whichever backend is chosen.
					try { Response = this.GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// The local route uses DematInternalRejectBLL, the same business class that
					// SaveRestatInternalRejectAsync uses below, and constructs it anew per call
					// with CurrentUser.
					try { Response = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser).GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				try { Response = this.GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				// Branch login route; it makes the same client call as the cloud route.
				System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState variant of the reject-details lookup; a call that supplies a third argument
		/// lands here.
		/// </summary>
		public void GetRestatInternalRejectDetailsAsync(string RefLogin, BelmeRa.Model.Transactions.DematInternalRejectSC DematInternalReject, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					try { Response = this.GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						// userState is the fourth constructor argument, after the result array,
						// the error and the cancelled flag.
						this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local business-layer lookup, caught and dispatched like the other routes.
					try { Response = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser).GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				try { Response = this.GetRestatInternalRejectDetails(RefLogin, DematInternalReject); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetRestatInternalRejectDetailsCompleted?.Invoke(this, new GetRestatInternalRejectDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Saves a reject with arguments in the order RefLogin, criteria object, Remark, and both
		/// backends receive them in that same order. The result is a string, null on failure.
		/// </summary>
		public void SaveRestatInternalRejectAsync(string RefLogin, BelmeRa.Model.Transactions.DematInternalRejectSC DematInternalReject, string Remark)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					// Cloud route: the client's own SaveRestatInternalReject, where any exception
					// becomes the event's error.
					try { Response = this.SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local route: a new DematInternalRejectBLL bound to CurrentUser.
					try { Response = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser).SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				// Unlike the other two routes, the queued operation is not assigned to a local
				// here; queuing and completion behave the same.
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the reject save; it follows the same three routes.
		/// </summary>
		public void SaveRestatInternalRejectAsync(string RefLogin, BelmeRa.Model.Transactions.DematInternalRejectSC DematInternalReject, string Remark, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local reject save for the userState overload.
					try { Response = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser).SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveRestatInternalReject(RefLogin, DematInternalReject, Remark); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					// The branch route's completion carries userState like the others.
					this.SaveRestatInternalRejectCompleted?.Invoke(this, new SaveRestatInternalRejectCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Loads revoke data for one Untransid. WindowType is forwarded unchanged to whichever
		/// backend is chosen, and the ServiceResponse result is null on failure.
		/// </summary>
		public void GetRestatInternalRevokeDataAsync(int Untransid, BelmeRa.Model.WindowType WindowType)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Cloud route through the client's own operation.
					try { Response = this.GetRestatInternalRevokeData(Untransid, WindowType); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// The local route uses DematInternalRevokeBLL, the same business class as both
					// revoke saves here, built per call with CurrentUser.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).GetRestatInternalRevokeData(Untransid, WindowType); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				// Branch route; same client call as the cloud route.
				try { Response = this.GetRestatInternalRevokeData(Untransid, WindowType); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the revoke-data load.
		/// </summary>
		public void GetRestatInternalRevokeDataAsync(int Untransid, BelmeRa.Model.WindowType WindowType, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					try { Response = this.GetRestatInternalRevokeData(Untransid, WindowType); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local business-layer load with CurrentUser for the userState overload.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).GetRestatInternalRevokeData(Untransid, WindowType); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				try { Response = this.GetRestatInternalRevokeData(Untransid, WindowType); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetRestatInternalRevokeDataCompleted?.Invoke(this, new GetRestatInternalRevokeDataCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Same shape and parameter order as SaveDestatInternalRevokeAsync, but it calls
		/// SaveRestatInternalRevoke and raises SaveRestatInternalRevokeCompleted. A three-argument
		/// call binds to this overload and reports a null userState.
		/// </summary>
		public void SaveRestatInternalRevokeAsync(int Untransid, string Remark, string RefLogin)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					// Cloud route: the client call is wrapped so that a failure turns into Error
					// with a null string.
					try { Response = this.SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local route on DematInternalRevokeBLL with CurrentUser.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				// Branch route; same client call as the cloud route.
				try { Response = this.SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the revoke save; the routing and error handling match the overload
		/// above.
		/// </summary>
		public void SaveRestatInternalRevokeAsync(int Untransid, string Remark, string RefLogin, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local revoke save for the userState overload.
					try { Response = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser).SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveRestatInternalRevoke(Untransid, Remark, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveRestatInternalRevokeCompleted?.Invoke(this, new SaveRestatInternalRevokeCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Looks up inward transaction processing details from an InwardTransactionProcessingSC,
		/// the same type that SaveInwardTransactionProcessingDetailsAsync takes. It reports a
		/// ServiceResponse that is null on failure.
		/// </summary>
		public void GetInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC InwardTransactionProcessing)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Cloud route via the client's own operation.
					try { Response = this.GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation by = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local route on InwardTransactionProcessingBLL, built per call with
					// CurrentUser.
					try { Response = new BLL.Transactions.InwardTransactionProcessingBLL(this.CurrentUser).GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation by = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				// Branch route; same client call as the cloud route.
				try { Response = this.GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				System.Windows.Threading.DispatcherOperation by = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the inward details lookup.
		/// </summary>
		public void GetInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC InwardTransactionProcessing, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					try { Response = this.GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local business-layer lookup for the userState overload.
					try { Response = new BLL.Transactions.InwardTransactionProcessingBLL(this.CurrentUser).GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				BelmeRa.Model.ServiceResponse Response;
				System.Exception Error = null;
				try { Response = this.GetInwardTransactionProcessingDetails(InwardTransactionProcessing); }
				catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetInwardTransactionProcessingDetailsCompleted?.Invoke(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Only the local-database route reaches a backend here. For a branch login, or a
		/// non-branch login on a cloud database, no call is made, yet the completed event is still
		/// queued with a null response and a null error.
		/// </summary>
		public void GetDataForInwardOutwardAsync(long DPAMId, System.DateTime EntryDate)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					// Initialised to null because this route assigns nothing to it. With Error
					// also null, handlers see no result and no exception.
					BelmeRa.Model.ServiceResponse Response = null;
					System.Exception Error = null;
					System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local route: InwardOutwardRegisterBLL with CurrentUser, given DPAMId and
					// EntryDate unchanged.
					try { Response = new BLL.Transactions.InwardOutwardRegisterBLL(this.CurrentUser).GetDataForInwardOutward(DPAMId, EntryDate); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				// Branch route: same as the cloud route, with no call made and a null response.
				BelmeRa.Model.ServiceResponse Response = null;
				System.Exception Error = null;
				System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload; the routing is the same, so only the local route produces a result.
		/// </summary>
		public void GetDataForInwardOutwardAsync(long DPAMId, System.DateTime EntryDate, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					BelmeRa.Model.ServiceResponse Response = null;
					System.Exception Error = null;
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					BelmeRa.Model.ServiceResponse Response;
					System.Exception Error = null;
					// Local load for the userState overload; a failure becomes the event's error
					// with a null response.
					try { Response = new BLL.Transactions.InwardOutwardRegisterBLL(this.CurrentUser).GetDataForInwardOutward(DPAMId, EntryDate); }
					catch (System.Exception exc) { Error = exc; Response = default(BelmeRa.Model.ServiceResponse); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				// Branch route; handlers get userState back along with a null response.
				BelmeRa.Model.ServiceResponse Response = null;
				System.Exception Error = null;
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.GetDataForInwardOutwardCompleted?.Invoke(this, new GetDataForInwardOutwardCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Saves an InwardOutwardRegisterSC with RefLogin and reports a string result, null on
		/// failure. The local route shares InwardOutwardRegisterBLL with
		/// GetDataForInwardOutwardAsync.
		/// </summary>
		public void SaveInwardOutwardRegisterAsync(BelmeRa.Model.Transactions.InwardOutwardRegisterSC InwardOutwardRegister, string RefLogin)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					// Cloud route through the client's own save.
					try { Response = this.SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local route: a new InwardOutwardRegisterBLL per call with CurrentUser.
					try { Response = new BLL.Transactions.InwardOutwardRegisterBLL(this.CurrentUser).SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				// Branch route; same client call as the cloud route.
				try { Response = this.SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the register save.
		/// </summary>
		public void SaveInwardOutwardRegisterAsync(BelmeRa.Model.Transactions.InwardOutwardRegisterSC InwardOutwardRegister, string RefLogin, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					try { Response = new BLL.Transactions.InwardOutwardRegisterBLL(this.CurrentUser).SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveInwardOutwardRegister(InwardOutwardRegister, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveInwardOutwardRegisterCompleted?.Invoke(this, new SaveInwardOutwardRegisterCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// Saves inward transaction processing details with RefLogin and reports a string result,
		/// null on failure, through SaveInwardTransactionProcessingDetailsCompleted.
		/// </summary>
		public void SaveInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC InwardTransactionProcessing, string RefLogin)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local route on InwardTransactionProcessingBLL, the same business class as
					// the details lookup above.
					try { Response = new BLL.Transactions.InwardTransactionProcessingBLL(this.CurrentUser).SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				// Branch route; same client call as the cloud route.
				try { Response = this.SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Threading.DispatcherOperation @do = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, null));
					Error = null;
				}));
			}
		}

		/// <summary>
		/// userState overload of the inward processing save; a call that supplies a third argument
		/// lands here.
		/// </summary>
		public void SaveInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC InwardTransactionProcessing, string RefLogin, object userState = null)
		{
			if (!(ModuleHelper.IsBranchLogin))
			{
				if ((ModuleHelper.IsCloudDatabase))
				{
					string Response;
					System.Exception Error = null;
					try { Response = this.SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
				else
				{
					string Response;
					System.Exception Error = null;
					// Local save for the userState overload, caught and dispatched like the client
					// routes.
					try { Response = new BLL.Transactions.InwardTransactionProcessingBLL(this.CurrentUser).SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
					catch (System.Exception exc) { Error = exc; Response = default(string); }
					System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
					{
						this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
						Error = null;
					}));
				}
			}
			else
			{
				string Response;
				System.Exception Error = null;
				try { Response = this.SaveInwardTransactionProcessingDetails(InwardTransactionProcessing, RefLogin); }
				catch (System.Exception exc) { Error = exc; Response = default(string); }
				System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() =>
				{
					// The branch route's completion, carrying the caller's userState back to
					// handlers.
					this.SaveInwardTransactionProcessingDetailsCompleted?.Invoke(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(new object[] { Response }, Error, false, userState));
					Error = null;
				}));
			}
		}
	}
}
#pragma warning restore 1591
