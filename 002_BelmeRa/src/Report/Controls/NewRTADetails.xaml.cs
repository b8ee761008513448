/*
 * A WPF user control for choosing a From and To RTA for a report. It writes the chosen codes and
 * names into the ReportBaseSC held as its DataContext. Three radio buttons set the mode: radNone
 * leaves the range empty, radClalpha orders the ends by name and radRange orders them by numeric
 * code. A value reaches the two search edits in one of three ways: a row picked in the host's
 * shared search panel, a code looked up in ActualRTAs, or an asynchronous GetRTALISTData service
 * call. Every path ends in CheckSelectedRTAs, which clears the To end when the two ends are out of
 * order.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.MainReportRef;
namespace BelmeRa.Report.Controls
{
	public partial class NewRTADetails : UserControl
	{
		public delegate void SearchClickHandler(object sender, SimpleSearchEditArgs e);

		/// <summary>
		/// Backing delegate for SearchClicked; both search edits invoke it directly.
		/// </summary>
		private SearchClickHandler SearchClickHandlerEvent;

		private double _HorizontalRadioItemSpace;

		/// <summary>
		/// Created once in the constructor and shared by every lookup this control makes.
		/// </summary>
		private MainReportSrvClient ServiceClient;

		private ReportNames _ReportType;

		/// <summary>
		/// Optional cached list of valid RTAs; when it is null, each validated code is looked up
		/// through ServiceClient.
		/// </summary>
		public List<SelectedRTASC> ActualRTAs;

		private bool _IsEnabled;

		/// <summary>
		/// Number of service lookups still in flight; the completed handler stays subscribed while
		/// this is above zero.
		/// </summary>
		private int _PendingRTALookups;

		private AppControls.BaseControl _CurrBaseControl;

		/// <summary>
		/// Registered with an empty change callback, so setting ReportName only stores the value.
		/// </summary>
		public static readonly DependencyProperty ReportNameProperty = DependencyProperty.Register("ReportName", typeof(string), typeof(NewRTADetails), new PropertyMetadata(string.Empty, delegate
		{
		}));

		private System.Windows.Controls.Orientation _RadioOrientation = System.Windows.Controls.Orientation.Vertical;

		/// <summary>
		/// The accessors swap the delegate with Interlocked.CompareExchange and retry when another
		/// thread changed it between the read and the swap, so concurrent subscribers are not lost.
		/// </summary>
		public event SearchClickHandler SearchClicked
		{
			add
			{
				SearchClickHandler searchClickHandler = this.SearchClickHandlerEvent;
				SearchClickHandler searchClickHandler2;
				do
				{
					searchClickHandler2 = searchClickHandler;
					SearchClickHandler value2 = (SearchClickHandler)Delegate.Combine(searchClickHandler2, value);
					searchClickHandler = Interlocked.CompareExchange(ref this.SearchClickHandlerEvent, value2, searchClickHandler2);
				}
				while (searchClickHandler != searchClickHandler2);
			}
			remove
			{
				SearchClickHandler searchClickHandler = this.SearchClickHandlerEvent;
				SearchClickHandler searchClickHandler2;
				do
				{
					searchClickHandler2 = searchClickHandler;
					SearchClickHandler value2 = (SearchClickHandler)Delegate.Remove(searchClickHandler2, value);
					searchClickHandler = Interlocked.CompareExchange(ref this.SearchClickHandlerEvent, value2, searchClickHandler2);
				}
				while (searchClickHandler != searchClickHandler2);
			}
		}

		/// <summary>
		/// Declared on this class, so setting it through a NewRTADetails reference toggles only the
		/// two search edits, through IsActive.
		/// </summary>
		public bool IsEnabled
		{
			get
			{
				return _IsEnabled;
			}
			set
			{
				_IsEnabled = value;
				IsActive(value);
			}
		}

		public double HorizontalRadioItemSpace
		{
			get
			{
				return _HorizontalRadioItemSpace;
			}
			set
			{
				_HorizontalRadioItemSpace = value;
				layoutRow.ItemSpace = _HorizontalRadioItemSpace;
			}
		}

		public System.Windows.Controls.Orientation RadioOrientation
		{
			get
			{
				return _RadioOrientation;
			}
			set
			{
				_RadioOrientation = value;
				layoutRow.Orientation = _RadioOrientation;
			}
		}

		/// <summary>
		/// Returns null when the DataContext is not a ReportBaseSC; every method that writes RTA
		/// IDs or names needs it to be set.
		/// </summary>
		public ReportBaseSC ReportBase
		{
			get
			{
				return base.DataContext as ReportBaseSC;
			}
			set
			{
				base.DataContext = value;
			}
		}

		public AppControls.BaseControl CurrBaseControl
		{
			get
			{
				return _CurrBaseControl;
			}
			set
			{
				_CurrBaseControl = value;
			}
		}

		public ReportNames ReportType
		{
			get
			{
				return _ReportType;
			}
			set
			{
				_ReportType = value;
			}
		}

		public string ReportName
		{
			get
			{
				return (string)GetValue(ReportNameProperty);
			}
			set
			{
				SetValue(ReportNameProperty, value);
			}
		}

		public NewRTADetails()
		{
			InitializeComponent();
			ServiceClient = ServiceFactory.GetMainReportSrvClient();
			Loaded += NewRTADetails_Loaded;
		}

		private void NewRTADetails_Loaded(object sender, RoutedEventArgs e)
		{
			// Unsubscribes first so the search panel handler is attached once, even if the control
			// is loaded again.
			Loaded -= NewRTADetails_Loaded;
			CurrBaseControl = MyExtendedMethods.GetBaseControl(this);
			CurrBaseControl.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
		}

		private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
		{
			// Identity names the editor that opened the panel; a selected item that is not a
			// SelectedRTASC arrives as null and clears that end.
			if (Convert.ToString(e.Identity) == "seRTAFrom" && e.GridSelectedItem != null)
			{
				SetFromRTA(e.GridSelectedItem as SelectedRTASC);
			}
			else if (Convert.ToString(e.Identity) == "seRTATo" && e.GridSelectedItem != null)
			{
				SetToRTA(e.GridSelectedItem as SelectedRTASC);
			}
			// Runs after every row pick, even when the identity matches neither editor.
			CheckSelectedRTAs();
		}

		public void IsActive(bool Value)
		{
			if (Value)
			{
				seRTAFrom.IsEnabled = true;
				seRTATo.IsEnabled = true;
			}
			else
			{
				seRTAFrom.IsEnabled = false;
				seRTATo.IsEnabled = false;
			}
		}

		/// <summary>
		/// The radios follow value, but the edits follow only radNone's checked state, whatever
		/// value is.
		/// </summary>
		public void DisableRTAs(bool value)
		{
			radClalpha.IsEnabled = value;
			radNone.IsEnabled = value;
			radRange.IsEnabled = value;
			seRTAFrom.IsEnabled = !radNone.IsChecked.GetValueOrDefault();
			seRTATo.IsEnabled = !radNone.IsChecked.GetValueOrDefault();
		}

		public void IsUDS(bool value)
		{
			radClalpha.IsEnabled = value;
			radNone.IsEnabled = value;
			radRange.IsEnabled = value;
		}

		/// <summary>
		/// Clearing one end makes it required again, so the form stays invalid until the user picks
		/// a new value.
		/// </summary>
		public void ClearFromRTA()
		{
			ReportBase.NFROMRTAID = null;
			ReportBase.CFROMRTANAME = string.Empty;
			MyControlManager.SetIsRequired(seRTAFrom, value: true);
		}

		public void ClearToRTA()
		{
			ReportBase.NTORTAID = null;
			ReportBase.CTORTANAME = string.Empty;
			MyControlManager.SetIsRequired(seRTATo, value: true);
		}

		public void SetclearNone()
		{
			radNone.IsChecked = true;
		}

		/// <summary>
		/// Resets both ends, drops the required flags and locks the edits; a mode change then
		/// re-enables them.
		/// </summary>
		public void ClearAll()
		{
			ReportBase.NTORTAID = null;
			ReportBase.CTORTANAME = string.Empty;
			ReportBase.NFROMRTAID = null;
			ReportBase.CFROMRTANAME = string.Empty;
			MyControlManager.SetIsRequired(seRTATo, value: false);
			MyControlManager.SetIsRequired(seRTAFrom, value: false);
			seRTAFrom.IsEnabled = false;
			seRTATo.IsEnabled = false;
		}

		public void SetToRTA(SelectedRTASC vSelectedRTASC)
		{
			if (vSelectedRTASC != null)
			{
				ReportBase.NTORTAID = vSelectedRTASC.NRTACODE;
				ReportBase.CTORTANAME = vSelectedRTASC.CRTANAME;
			}
			else
			{
				ReportBase.NTORTAID = null;
				ReportBase.CTORTANAME = null;
			}
		}

		public void SetFromRTA(SelectedRTASC vSelectedRTASC)
		{
			if (vSelectedRTASC != null)
			{
				ReportBase.NFROMRTAID = vSelectedRTASC.NRTACODE;
				ReportBase.CFROMRTANAME = vSelectedRTASC.CRTANAME;
				// A valid From makes To mandatory.
				MyControlManager.SetIsRequired(seRTATo, value: true);
			}
			else
			{
				ReportBase.NFROMRTAID = null;
				ReportBase.CFROMRTANAME = null;
			}
		}

		/// <summary>
		/// Runs only when both edits show text. In alphabetical mode, From "B" and To "A" give
		/// CompareOrdinal &gt; 0, so the user is told and To is cleared. In range mode, From code
		/// 500 and To code 200 are likewise rejected.
		/// </summary>
		private void CheckSelectedRTAs()
		{
			if (radClalpha.IsChecked.GetValueOrDefault())
			{
				if (!string.IsNullOrWhiteSpace(seRTAFrom.Text) && !string.IsNullOrWhiteSpace(seRTATo.Text) && string.CompareOrdinal(ReportBase.CFROMRTANAME, ReportBase.CTORTANAME) > 0)
				{
					CurrBaseControl.ShowInformation("From RTA Should Be Smaller Than To RTA");
					ClearToRTA();
				}
			}
			if (radRange.IsChecked.GetValueOrDefault() && !string.IsNullOrWhiteSpace(seRTAFrom.Text) && !string.IsNullOrWhiteSpace(seRTATo.Text))
			{
				long? nFROMRTAID = ReportBase.NFROMRTAID;
				long? nTORTAID = ReportBase.NTORTAID;
				// The HasValue checks stop a missing ID, read as 0, from being compared.
				if (nFROMRTAID.GetValueOrDefault() > nTORTAID.GetValueOrDefault() && nFROMRTAID.HasValue && nTORTAID.HasValue)
				{
					CurrBaseControl.ShowInformation("From RTA Should Be Smaller Than To RTA");
					ClearToRTA();
				}
			}
		}

		/// <summary>
		/// Sets up the host's shared search panel as a read-only, two-column Code/Name grid (120
		/// and 200 wide) over DataSource before showing it.
		/// </summary>
		internal void ShowSearchPanel(System.Collections.IList DataSource, string DisplayMember)
		{
			CurrBaseControl.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
			CurrBaseControl.SearchPanel.Initialize(DataSource, DisplayMember);
			CurrBaseControl.SearchPanel.SetColumnNames("Code", "Name");
			CurrBaseControl.SearchPanel.SetColumnWidth(120, 200);
			CurrBaseControl.SearchPanel.GridControl.View.AllowEditing = false;
			CurrBaseControl.SearchPanel.ShowSearchPanel();
		}

		private void RTASearchClicked(object sender, RoutedEventArgs e)
		{
			if (((RadioButton)sender).Name == "radNone")
			{
				IsActive(false);
			}
		}

		private void SelectionChecked(object sender, RoutedEventArgs e)
		{
			// Any mode change first drops the previous range and locks both edits.
			ClearAll();
			if (((RadioButton)sender).Name == "radNone")
			{
				// For non-RTF output, None simply locks the edits. For RTF output, their state
				// follows radNone's checked state.
				if (ReportBase.REPORTOUTPUTTYPE != ReportOutputType.RTF)
				{
					IsActive(false);
					return;
				}
				seRTAFrom.IsEnabled = !radNone.IsChecked.GetValueOrDefault();
				seRTATo.IsEnabled = !radNone.IsChecked.GetValueOrDefault();
			}
			else
			{
				// Alphabetical and range modes unlock the edits and require both ends.
				IsActive(true);
				IsUDS(value: true);
				MyControlManager.SetIsRequired(seRTAFrom, value: true);
				MyControlManager.SetIsRequired(seRTATo, value: true);
			}
		}

		private void radNone_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			MyControlManager.SetIsRequired(seRTAFrom, value: false);
			MyControlManager.SetIsRequired(seRTATo, value: false);
		}

		private void radClalpha_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			IsActive(true);
			seRTAFrom.IsEnabled = true;
			seRTATo.IsEnabled = true;
		}

		private void seRTAFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			// Forwards the click to SearchClicked subscribers, with the editor as sender.
			SearchClickHandlerEvent(sender, e);
		}

		private void seRTAFrom_Validate(object sender, ValidationEventArgs e)
		{
			// Only value-changing and lost-focus updates are checked; other update sources are
			// ignored.
			if (e.UpdateSource != UpdateEditorSource.ValueChanging && e.UpdateSource != UpdateEditorSource.LostFocus)
			{
				return;
			}
			if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
			{
				int RTACode = Convert.ToInt32(e.Value);
				SelectedRTASC selectedRTASC;
				if (ActualRTAs != null)
				{
					// A code missing from the cached list yields null, which clears the From end.
					selectedRTASC = ActualRTAs.Where((SelectedRTASC x) => x.NRTACODE == RTACode).FirstOrDefault();
				}
				else
				{
					CurrBaseControl.IsLoading = true;
					// Only the first of several concurrent lookups subscribes the completed
					// handler. With two in flight, the counter reads 2, and only the second
					// completion unsubscribes it.
					if (_PendingRTALookups++ == 0)
					{
						ServiceClient.GetRTALISTDataCompleted += _MainReportSrvClient_GetRTALISTDataCompleted;
					}
					// The editor's name travels as the user state, so the completion handler knows
					// which end to fill; the result is applied there, not here.
					ServiceClient.GetRTALISTDataAsync(RTACode, ((FrameworkElement)sender).Name);
					return;
				}
				SetFromRTA(selectedRTASC);
				CheckSelectedRTAs();
			}
			else
			{
				// A blank entry clears the From end without an order check.
				SetFromRTA(null);
			}
		}

		private void seRTATo_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			SearchClickHandlerEvent(sender, e);
		}

		private void seRTATo_Validate(object sender, ValidationEventArgs e)
		{
			if (e.UpdateSource != UpdateEditorSource.ValueChanging && e.UpdateSource != UpdateEditorSource.LostFocus)
			{
				return;
			}
			if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
			{
				int RTACode = Convert.ToInt32(e.Value);
				SelectedRTASC selectedRTASC;
				if (ActualRTAs != null)
				{
					// A code missing from the cached list yields null, which clears the To end.
					selectedRTASC = ActualRTAs.Where((SelectedRTASC x) => x.NRTACODE == RTACode).FirstOrDefault();
				}
				else
				{
					CurrBaseControl.IsLoading = true;
					if (_PendingRTALookups++ == 0)
					{
						ServiceClient.GetRTALISTDataCompleted += _MainReportSrvClient_GetRTALISTDataCompleted;
					}
					// The lookup is asynchronous, so returning here leaves the To end unchanged
					// until the completed handler runs.
					ServiceClient.GetRTALISTDataAsync(RTACode, ((FrameworkElement)sender).Name);
					return;
				}
				SetToRTA(selectedRTASC);
				CheckSelectedRTAs();
			}
			else
			{
				SetToRTA(null);
			}
		}

		private void _MainReportSrvClient_GetRTALISTDataCompleted(object sender, GetRTALISTDataCompletedEventArgs e)
		{
			// Counted before the error check so every completion, failed or not, releases its
			// request; the last pending one clears loading and removes the handler.
			if (--_PendingRTALookups == 0)
			{
				CurrBaseControl.IsLoading = false;
				ServiceClient.GetRTALISTDataCompleted -= _MainReportSrvClient_GetRTALISTDataCompleted;
			}
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(CurrBaseControl, e.Error);
				return;
			}
			// The response is a compressed ListContainer; its first source is read as the RTA
			// list, and only its first element is used.
			List<SelectedRTASC> sourceOfType = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<SelectedRTASC>>(0);
			if (Convert.ToString(e.UserState) == "seRTAFrom")
			{
				if (sourceOfType != null && sourceOfType.Count > 0)
				{
					// Sets the fields directly instead of calling SetFromRTA, then checks the
					// order before making To required.
					ReportBase.NFROMRTAID = sourceOfType[0].NRTACODE;
					ReportBase.CFROMRTANAME = sourceOfType[0].CRTANAME;
					CheckSelectedRTAs();
					MyControlManager.SetIsRequired(seRTATo, value: true);
				}
				else
				{
					// An empty result means the code is unknown, so the end is cleared and the
					// user is told.
					SetFromRTA(null);
					CurrBaseControl.ShowInformation("Not a Valid RTA Code");
				}
			}
			else if (Convert.ToString(e.UserState) == "seRTATo")
			{
				if (sourceOfType != null && sourceOfType.Count > 0)
				{
					// Fills the To end from the service result, then rechecks the order, which may
					// clear it again.
					ReportBase.NTORTAID = sourceOfType[0].NRTACODE;
					ReportBase.CTORTANAME = sourceOfType[0].CRTANAME;
					CheckSelectedRTAs();
				}
				else
				{
					SetToRTA(null);
					CurrBaseControl.ShowInformation("Not a Valid RTA Code");
				}
			}
		}
	}
}
