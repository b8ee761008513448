/*
 * Hosts the signed-in session's main ribbon window: it merges menu pages from several menu classes
 * into one ribbon, tabs screens as dock document panels, and offers a searchable menu list plus a
 * quick-access toolbar. The constructor builds the ribbon and timers, and the Loaded handler then
 * fetches the company logo, applies a scale from Resolution.txt, starts optional auto-import
 * polling and an idle lock. Closing one panel, changing theme or logging off each goes through a
 * confirmation message whose Closed event carries the real work, so handlers subscribe just before
 * the prompt and unsubscribe when it closes. Logging off replaces this window with a new
 * MainWindow and clears cached lookup data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using BelmeRa.AuthenticationRef;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Menu;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
	public partial class MainMDI : DXRibbonWindow, IDisposable
	{
		/// <summary>
		/// Built in InitializeViewModel and also used as the window's DataContext; Message_Closed
		/// and CloseAllMdiForm use its CurrActiveForms list.
		/// </summary>
		public MenuViewModel MenuViewModel;

		/// <summary>
		/// One-second timer that refreshes the clock text, the accent colours and the memory
		/// readout.
		/// </summary>
		private DispatcherTimer d_Timer;

		/// <summary>
		/// Auto-import polling timer; it stays null unless MDIPage_Loaded finds a positive
		/// AutoImportInterval.
		/// </summary>
		private DispatcherTimer _Alert;

		/// <summary>
		/// Menu search overlay added to MainGrid; each SearchInputPanel call replaces this
		/// reference with a new panel.
		/// </summary>
		private MyMenuSearchPanel SearchPanel;

		public IWorkspaceManager Manager;

		private MyMessageBox winmessage;

		/// <summary>
		/// Set true when the mouse enters or presses the stack panel, and reset by a left click on
		/// the MDI layout.
		/// </summary>
		private bool IsMouseLeftBtnDown;

		/// <summary>
		/// Kept in a field so the theme-change confirmation delegate can unsubscribe itself from
		/// MyMessageHelper.Closed.
		/// </summary>
		private EventHandler _LoginMsg_closed;

		private AuthenticationSrvClient AuthenticationSrv;

		private HelpersSrvClient HelpersSrv;

		private string tFormatD;

		private string tFormatS;

		private DXWindow MdiLayoutWindow;

		/// <summary>
		/// First row's PCOMPANYLOGO holds the logo bytes written to _copyLogoTo when the logo is
		/// fetched directly.
		/// </summary>
		private List<getLogoDirectlySC> logoBytes;

		/// <summary>
		/// Panel awaiting close confirmation; set in dockManager_DockItemClosing and consumed and
		/// cleared in Message_Closed.
		/// </summary>
		private DocumentPanel currDocPanel;

		/// <summary>
		/// Target of the directly fetched logo; FileMode.Create overwrites any file already there.
		/// </summary>
		private string _copyLogoTo = string.Format("{0}\\CompanyLogo.png", $"{AppDomain.CurrentDomain.BaseDirectory}{ApplicationFolders.IMAGE}");

		/// <summary>
		/// Win32 helpers used to place the tooltip-class window that the help viewer uses inside a
		/// given screen rectangle.
		/// </summary>
		private static class NativeMethods
		{
			[DllImport("user32.dll")]
			private static extern bool EnumThreadWindows(int dwThreadId, EnumThreadWindowsCallback lpfn, IntPtr lParam);

			[DllImport("user32.dll")]
			private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

			[DllImport("user32.dll")]
			private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

			/// <summary>
			/// Runs synchronously on the calling thread, walking every thread of this process
			/// through user32 window enumeration.
			/// </summary>
			public static void FitThreadWindowsInto(System.Drawing.Rectangle workingArea)
			{
				// Returning true lets enumeration go on to the thread's next window; returning
				// false stops it after the first tooltips_class32 window has been moved. Other
				// threads are still enumerated.
				EnumThreadWindowsCallback callBackPtr = delegate(IntPtr hWnd, IntPtr lp)
				{
					// 260 characters is the buffer size handed to GetClassName, which truncates
					// longer class names to fit.
					StringBuilder stringBuilder = new StringBuilder(260);
					GetClassName(hWnd, stringBuilder, stringBuilder.Capacity);
					if (stringBuilder.ToString() != "tooltips_class32")
					{
						return true;
					}
					// bRepaint is false, so the moved window is not repainted immediately.
					MoveWindow(hWnd, workingArea.Left, workingArea.Top, workingArea.Width, workingArea.Height, false);
					return false;
				};
				foreach (ProcessThread processThread in Process.GetCurrentProcess().Threads)
				{
					EnumThreadWindows(processThread.Id, callBackPtr, IntPtr.Zero);
				}
			}

			private delegate bool EnumThreadWindowsCallback(IntPtr hWnd, IntPtr lp);
		}

		/// <summary>
		/// The ribbon category that addmenuitmes inserts merged pages into.
		/// </summary>
		public RibbonPageCollection CurrRibbonPages => RibbonPageCategory.Pages;

		/// <summary>
		/// Formats the current firm number into the ApplicationFolders.COMPANY_LOGO pattern under
		/// the application's image folder.
		/// </summary>
		public static string GetCompanyLogoFullName => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationFolders.IMAGE, string.Format(ApplicationFolders.COMPANY_LOGO, Company.CurrentFirmNumber));

		/// <summary>
		/// Steps before the designer check run in the designer too. After it, the clock starts,
		/// then the view model is set, the menu pages are merged, the dock events are attached and
		/// the search panel is built, before any ribbon item is hidden.
		/// </summary>
		public MainMDI()
		{
			InitializeComponent();
			KeyDown += MainMDI_KeyDown;
			// GetLogoCompleted is subscribed here, but the request itself is sent in
			// MDIPage_Loaded.
			AuthenticationSrv = ServiceFactory.GetAuthenticationSrvClient();
			AuthenticationSrv.GetLogoCompleted += _AuthenticationSrvClient_GetLogoCompleted;
			MySettings.Register("MDIPage");
			MySettings.DockItemClosedEventHandler = dockManager_DockItemClosing;
			if (Extensions.IsInDesignTool(this))
			{
				return;
			}

			d_Timer_Tick();
			InitializeViewModel();
			SetGroupPageLocation();
			AttachEvents();
			Loaded += MDIPage_Loaded;
			SearchInputPanel();
			// The OTS search button stays visible only when the company's NDPID equals 20000.
			if (Company.Current.NDPID != 20000L)
			{
				bbi_OTS_Search.IsVisible = false;
			}

			// The advance search button is hidden when the company's CUsingCcmSoftware parameter
			// is "N".
			if (Company.Parameters.CUsingCcmSoftware == "N")
			{
				bbi_AdvanceSearch.IsVisible = false;
			}

			// These items are hidden at every start, whatever the user's rights.
			bbi_OTD_Search.IsVisible = false;
			cs_AdminList.IsVisible = false;
			cs_AdminVisitCRM.IsVisible = false;
			upload_acmas_master.IsVisible = false;
			upload_acmas_dfi.IsVisible = false;
			upload_barcode.IsVisible = false;
			ACMAS_Download_TradeFile.IsVisible = false;
			download_acmas_softwaretransactions.IsVisible = false;
			generate_acmas_upldfile.IsVisible = false;
			download_acmas_dailytradereconciliation.IsVisible = false;
			download_acmas_accountstatement.IsVisible = false;
			upload_cdsl_update.IsVisible = false;
			download_cdsl_cmd.IsVisible = false;
			debit_credit.IsVisible = false;
			upload_nsdl_update.IsVisible = false;
			upload_nsdlfund.IsVisible = false;
		}

		/// <summary>
		/// Stops both timers so that no tick reaches a window that has already closed.
		/// </summary>
		private void MainMDI_Closed(object sender, EventArgs e)
		{
			Closed -= MainMDI_Closed;
			d_Timer.Stop();
			_Alert?.Stop();
			_Alert = null;
			d_Timer = null;
		}

		/// <summary>
		/// Stops the timer while the request is in flight, so polls never overlap. The completion
		/// handler restarts it, which makes the interval the gap between one reply and the next
		/// request.
		/// </summary>
		private void _Alert_Tick(object sender, EventArgs e)
		{
			_Alert.Stop();
			HelpersSrv.GetAutoImportInstructionsCompleted += _HelpersSrvClient_GetAutoImportInstructionsCompleted;
			HelpersSrv.GetAutoImportInstructionsAsync();
		}

		/// <summary>
		/// Unsubscribes first so each request gets exactly one handler, since _Alert_Tick
		/// subscribes again on every tick.
		/// </summary>
		private void _HelpersSrvClient_GetAutoImportInstructionsCompleted(object sender, GetAutoImportInstructionsCompletedEventArgs e)
		{
			HelpersSrv.GetAutoImportInstructionsCompleted -= _HelpersSrvClient_GetAutoImportInstructionsCompleted;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(e.Error);
			}
			else if (e.Result != null)
			{
				// A non-null result is passed to a new AutoLDImportInstruction. The timer is
				// restarted after an error too, so polling continues.
				new AutoLDImportInstruction(e.Result);
			}

			_Alert.Start();
		}

		/// <summary>
		/// Also called after a theme change; each call adds one more panel to MainGrid and points
		/// SearchPanel at the newest.
		/// </summary>
		private void SearchInputPanel()
		{
			SearchPanel = new MyMenuSearchPanel
			{
				VerticalAlignment = VerticalAlignment.Stretch,
				HorizontalAlignment = HorizontalAlignment.Right
			};
			SearchPanel.MouseLeave += MenuSearchPanel_MouseEnter;
			SearchPanel.MouseLeftButtonDown += MenuSearchPanel_MouseLeftButtonDown;
			SearchPanel.TxtSearch.EditValueChanged += TxtSearch_EditValueChanged;
			SearchPanel.SelectedMenu += MenuSearchPanel_SelectedMenu;
			SearchPanel.MyMenuSearchPanelOpened += MenuSearchPanel_MyMenuSearchPanelOpened;
			// Loads the full authorized menu list at once so the panel is filled before the first
			// keystroke.
			SearchPanel.MenuListBox.ItemsSource = SearchList;
			MainGrid.Children.Add(SearchPanel);
		}

		private void ActiveItem_Activated(DockItemActivatedEventArgs theDockItemActivatedEvent)
		{
		}

		private void SetPageTitle()
		{
			MenuStructure.BranchMenuList.Add("BranchID");
			MenuStructure.BranchMenuList.Add("BranchCode");
			MenuStructure.BranchMenuList.Add("ResId");
			MenuStructure.BranchMenuList.Add("AMCode");
			MenuStructure.BranchMenuList.Add("PersonCode");
			MenuStructure.BranchMenuList.Add("FamilyCode");
			MenuStructure.BranchMenuList.Add("AccountCode");
			MenuStructure.BranchMenuList.Add("CompID");
			MenuStructure.BranchMenuList.Add("Companyname");
			MenuStructure.BranchMenuList.Add("ResTypeID");
			MenuStructure.BranchMenuList.Add("ExchangeName");
			MenuStructure.BranchMenuList.Add("BranchGroupCode");
			MenuStructure.BranchMenuList.Add("CompanyId");
			MenuStructure.BranchMenuList.Add("ClientCode");
			MenuStructure.BranchMenuList.Add("RefClientCode");
			MenuStructure.BranchMenuList.Add("ClientID");
			MenuStructure.BranchMenuList.Add("Remaining");
			MenuStructure.BranchMenuList.Add("BOID");
			MenuStructure.BranchMenuList.Add("Responsible");
			MenuStructure.BranchMenuList.Add("DematCode");
			MenuStructure.BranchMenuList.Add("QCos");
			MenuStructure.BranchMenuList.Add("QCom");
			MenuStructure.BranchMenuList.Add("Qcon");
			MenuStructure.BranchMenuList.Add("Qtra");
			MenuStructure.BranchMenuList.Add("Qdra");
			MenuStructure.BranchMenuList.Add("QtraName");
			MenuStructure.BranchMenuList.Add("QdraName");
			MenuStructure.BranchMenuList.Add("QCosName");
			MenuStructure.BranchMenuList.Add("QconName");
			MenuStructure.BranchMenuList.Add("QComName");
			MenuStructure.BranchMenuList.Add("ProfitLossId");
			MenuStructure.BranchMenuList.Add("YearId");
			MenuStructure.BranchMenuList.Add("ProductCode");
			MenuStructure.BranchMenuList.Add("ClosedBalance");
			MenuStructure.BranchMenuList.Add("DepositoryReceiptNo");
			MenuStructure.BranchMenuList.Add("QuantityFromResNo");
			MenuStructure.BranchMenuList.Add("QuantityToResNo");
			MenuStructure.BranchMenuList.Add("YearId");
			MenuStructure.BranchMenuList.Add("ResNo");
			MenuStructure.BranchMenuList.Add("CompanyId");
			MenuStructure.BranchMenuList.Add("QuantityHeldByCDSL");
			MenuStructure.BranchMenuList.Add("FirmNumber");
			MenuStructure.BranchMenuList.Add("FirmId");
			MenuStructure.BranchMenuList.Add("PhisicalLedgerFolioId");
		}

		/// <summary>
		/// Takes pages from separate menu classes into this ribbon, then sets visibility from the
		/// login kind and user rights. Any failure, including one rethrown by addmenuitmes, is
		/// shown as an error message and the window still opens.
		/// </summary>
		private void SetGroupPageLocation()
		{
			try
			{
				// The utilities menu is merged for head-office logins, and for branch logins only
				// when the user has ALLOWHOLOGIN.
				if (ModuleHelper.IsBranchLogin)
				{
					if (User.Current.ALLOWHOLOGIN)
					{
						MenuUtilities menuUtilities = new MenuUtilities();
						addmenuitmes(menuUtilities.UtlityPage, menuUtilities.BarManager.Items);
					}
				}
				else
				{
					MenuUtilities menuUtilities2 = new MenuUtilities();
					addmenuitmes(menuUtilities2.UtlityPage, menuUtilities2.BarManager.Items);
				}

				// Each addmenuitmes call inserts at index 1, so the ribbon ends up in reverse call
				// order after index 0: Master, Transaction, Main Reports, MIS, Inspection, then
				// Utilities.
				MenuInspectionReports menuInspectionReports = new MenuInspectionReports();
				addmenuitmes(menuInspectionReports.InsReportPage, menuInspectionReports.BarManager.Items);
				MenuMISReports menuMISReports = new MenuMISReports();
				addmenuitmes(menuMISReports.MisReportPage, menuMISReports.BarManager.Items);
				MenuMainReports menuMainReports = new MenuMainReports();
				addmenuitmes(menuMainReports.MenuReportPage, menuMainReports.BarManager.Items);
				MenuTransaction menuTransaction = new MenuTransaction();
				addmenuitmes(menuTransaction.transPage, menuTransaction.BarManager.Items);
				MenuMaster menuMaster = new MenuMaster();
				addmenuitmes(menuMaster.MastPage, menuMaster.BarManager.Items);
				DashBoardPage.IsSelected = true;
				if (ModuleHelper.IsBranchLogin)
				{
					// Sub-HO users and view-only branches lose the dashboard, IPV and utility
					// pages and open on the master page instead.
					if (User.Current.ALLOWISSUBHO || Company.Current.ISBRANCHVIEWONLY)
					{
						DashBoardPage.IsVisible = false;
						IPVPage.IsVisible = false;
						UtlityPage.IsVisible = false;
						menuMaster.MastPage.IsSelected = true;
					}
				}

				// This window's UtlityPage stays visible only for DBA users and is hidden again
				// for branch logins without ALLOWHOLOGIN.
				if (!User.IsDBAUser)
				{
					UtlityPage.IsVisible = false;
				}

				if (ModuleHelper.IsBranchLogin && !User.Current.ALLOWHOLOGIN)
				{
					UtlityPage.IsVisible = false;
				}
			}
			catch (Exception ex)
			{
				MyMessageHelper.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// The target document group is looked up by the name "CurrentDocumentGroup", so that XAML
		/// name must not change.
		/// </summary>
		private void InitializeViewModel()
		{
			MenuViewModel = new MenuViewModel(this);
			MainDockLayoutManager.ActiveMDIItem = CurrentDocumentGroup;
			MenuViewModel.Target = MainDockLayoutManager.GetItem("CurrentDocumentGroup");
			base.DataContext = MenuViewModel;
			barStaticVersionInfo.Content = App.CurrentVersion;
		}

		/// <summary>
		/// Builds the clock timer and starts it; the constructor calls it once, and the ticks do
		/// the work.
		/// </summary>
		private void d_Timer_Tick()
		{
			d_Timer = new DispatcherTimer();
			d_Timer.Interval = TimeSpan.FromSeconds(1.0);
			d_Timer.Tick += delegate
			{
				// The brush key is "Accent_Color" joined to the main window's theme name, so each
				// theme needs a matching resource, or the cast fails.
				SolidColorBrush brush = (SolidColorBrush)Application.Current.Resources["Accent_Color" + ThemeManager.GetThemeName(Application.Current.MainWindow)];
				TextMsg.Foreground = brush;
				PowerbyTextBlock_Copy.Foreground = brush;
				PowerbyTextBlock.Foreground = brush;
				// For a time such as "14:05:37:42", characters 0–4 give "14:05" for the large text
				// and characters 6–7 give "37" for the seconds text.
				tFormatD = DateTime.Now.ToString("HH:mm:ss:ff").Substring(0, 5);
				tFormatS = DateTime.Now.ToString("HH:mm:ss:ff").Substring(6, 2);
				PowerbyTextBlock.Text = tFormatD;
				PowerbyTextBlock_Copy.Text = tFormatS;
				TextMsg.Text = $"{DateTime.Now:G}";
				try
				{
					string processName = Process.GetCurrentProcess().ProcessName;
					PerformanceCounter performanceCounter = new PerformanceCounter("Process", "Working Set", processName);

					// RawValue is the working set in bytes, shown in units of one million:
					// 250,000,000 bytes shows as "250MB".
					barStaticMemoryInfo.Content = $"{performanceCounter.RawValue / 1000000.0}MB";
					Process currentProcess = Process.GetCurrentProcess();
					// Reassigns the process's working-set limits from their current values. Any
					// failure in this block, including the counter, is swallowed so the clock
					// keeps ticking.
					currentProcess.MaxWorkingSet = (IntPtr)(int)currentProcess.MaxWorkingSet;
					currentProcess.MinWorkingSet = (IntPtr)(int)currentProcess.MinWorkingSet;
				}
				catch
				{
				}
			};
			d_Timer.Start();
		}

		/// <summary>
		/// Moves every item of another menu's bar manager into this window's bar manager bm, then
		/// moves that menu's page into this ribbon.
		/// </summary>
		private void addmenuitmes(RibbonPage x, BarItemCollection y)
		{
			try
			{
				// The items are copied to an array first, because the source collection is cleared
				// before they are added to bm.
				BarItem[] copiedItems = new BarItem[y.Count];
				y.CopyTo(copiedItems, 0);
				y.Clear();
				foreach (BarItem item in copiedItems)
				{
					bm.Items.Add(item);
				}

				// The page leaves its own category before it is inserted here at index 1, just
				// after the first page.
				x.Groups.PageCategory.Pages.Remove(x);
				RibbonPageCategory.Pages.Insert(1, x);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void AttachEvents()
		{
			ThemeSettings.BeforeThemeChange += ThemeSettings_BeforeThemeChange;
			ThemeSettings.AfterThemeChange += ThemeSettings_AfterThemeChange;
			MainDockLayoutManager.DockItemClosed += dockManager_DockItemClosed;
			MainDockLayoutManager.DockItemClosing += dockManager_DockItemClosing;
		}

		/// <summary>
		/// The confirmation's answer is handled in LogoffConfirmed, which is subscribed before the
		/// prompt shows. The flag only changes the wording.
		/// </summary>
		private void ConfirmLogoff(bool isCloseApplication = false)
		{
			CurrentApplicationMenu.Close();
			MyMessageHelper.Closed += LogoffConfirmed;
			if (isCloseApplication)
			{
				MyMessageHelper.ShowConfirmation("All Open docment(s) will be closed. Are you sure to close the application?");
				return;
			}

			MyMessageHelper.ShowConfirmation("All Open docment(s) will be closed. Are you sure to log off?");
		}

		/// <summary>
		/// Restores the ribbon unless some open panel's control has HideMenuOnOpen set. With no
		/// panels open, Any is false and the ribbon is restored.
		/// </summary>
		private void CheckRibbonMinimized()
		{
			if (!GetOpenedForms().ToList().Any(panel => (panel.Content as BaseControl).HideMenuOnOpen))
			{
				RibbonControl.IsMinimized = false;
			}
		}

		/// <summary>
		/// Only DocumentPanel items of the dock manager count as open forms.
		/// </summary>
		private DocumentPanel[] GetOpenedForms()
		{
			return MainDockLayoutManager.GetItems().Where(item => item is DocumentPanel).Select(item => (DocumentPanel)item).ToArray();
		}

		/// <summary>
		/// Closes the given panels without the per-panel confirmation: the closing handlers are
		/// detached for the loop and reattached at the end.
		/// </summary>
		private void CloseAllMdiForm(DocumentPanel[] openedForms)
		{
			MainDockLayoutManager.DockItemClosed -= dockManager_DockItemClosed;
			MainDockLayoutManager.DockItemClosing -= dockManager_DockItemClosing;
			foreach (DocumentPanel panel in openedForms)
			{
				ICommand command = (panel.Content as BaseControl).Command;
				if (command != null)
				{
					// CanExecute is invoked on each control's command and its result ignored.
					command.CanExecute(null);
				}

				panel.Closed = true;
			}

			// Clears both the view model's list of active forms and the document group, then shows
			// the start grid and the ribbon again.
			MenuViewModel.CurrActiveForms.Clear();
			CurrentDocumentGroup.Items.Clear();
			StartingGrid.Visibility = Visibility.Visible;
			RibbonControl.IsMinimized = false;
			MainDockLayoutManager.DockItemClosed += dockManager_DockItemClosed;
			MainDockLayoutManager.DockItemClosing += dockManager_DockItemClosing;
		}

		/// <summary>
		/// Asks through a modal LoginMessageBox; on yes the new MainWindow is shown and made
		/// Application.MainWindow before this window closes.
		/// </summary>
		private void Logoff()
		{
			LoginMessageBox loginMessageBox = new LoginMessageBox("Log Off", "Are you sure to log off?");
			if (loginMessageBox.ShowDialog().GetValueOrDefault())
			{
				KeyDown -= MainMDI_KeyDown;
				MainWindow mainWindow = new MainWindow();
				Application.Current.MainWindow = mainWindow;
				mainWindow.Show();
				// The Themes.xaml dictionaries and the cached branch, family, exchange and group
				// lists are dropped so the next session starts without them.
				Extensions.RemoveAll(Application.Current.Resources.MergedDictionaries, s => s.Source == new Uri("Themes.xaml", UriKind.Relative));
				Data.Branches = null;
				Data.Families = null;
				Data.Exchanges = null;
				Data.Groups = null;
				Close();
			}
		}

		/// <summary>
		/// Reads key=value lines from Resolution.txt in the base directory. FileMode.Open throws
		/// when that file is absent, and nothing here catches the error.
		/// </summary>
		private void ApplyResolution()
		{
			string[] lines = null;
			using (StreamReader reader = new StreamReader(new FileStream(string.Format("{0}Resolution.txt", AppDomain.CurrentDomain.BaseDirectory), FileMode.Open)))
			{
				// Splitting on both CR and LF with RemoveEmptyEntries drops the blank pieces that
				// CRLF line endings would leave.
				lines = reader.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			}

			if (lines.Contains("ScaleX", new Resolution.Comparer()))
			{
				// SingleOrDefault throws if more than one line starts with "ScaleX". For
				// "ScaleX=1.25" the text after '=' converts to 1.25 using the current culture.
				string scaleXLine = lines.SingleOrDefault(line => line.StartsWith("ScaleX"));
				double scaleX = Convert.ToDouble(scaleXLine.Substring(scaleXLine.IndexOf("=") + 1));
				string scaleYLine = lines.SingleOrDefault(line => line.StartsWith("ScaleY"));
				double scaleY = Convert.ToDouble(scaleYLine.Substring(scaleYLine.IndexOf("=") + 1));
				// A scale of exactly 1 on both axes removes any layout transform; other values
				// scale MainGrid, so "ScaleX=1.25" with "ScaleY=1.25" enlarges it by a quarter.
				if (scaleX == 1.0 && scaleY == 1.0)
				{
					MainGrid.RenderTransformOrigin = new Point(0.0, 0.0);
					MainGrid.LayoutTransform = null;
					return;
				}

				MainGrid.LayoutTransform = new ScaleTransform(scaleX, scaleY);
			}
		}

		/// <summary>
		/// Creates the helpers service client used by the polling handlers, then starts the first
		/// countdown.
		/// </summary>
		private void StartAlertTimer(double seconds)
		{
			HelpersSrv = ServiceFactory.GetHelpersSrvClient();
			_Alert = new DispatcherTimer();
			_Alert.Interval = TimeSpan.FromSeconds(seconds);
			_Alert.Tick += _Alert_Tick;
			_Alert.Start();
		}

		private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			Logoff();
		}

		/// <summary>
		/// Queues a garbage collection to run after the close has finished, and shows the start
		/// grid once the document group is empty.
		/// </summary>
		private void dockManager_DockItemClosed(object sender, DockItemClosedEventArgs e)
		{
			Dispatcher.BeginInvoke(new Action(() => GC.Collect()));
			if (CurrentDocumentGroup.Items.Count == 0)
			{
				StartingGrid.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Cancels every document-panel close and asks first; Message_Closed finishes the close.
		/// Only one pending panel is tracked in currDocPanel.
		/// </summary>
		public void dockManager_DockItemClosing(object sender, ItemCancelEventArgs e)
		{
			DocumentPanel documentPanel = e.Item as DocumentPanel;
			if (documentPanel != null)
			{
				e.Cancel = true;
				currDocPanel = documentPanel;
				MyMessageHelper.Closed += Message_Closed;
				MyMessageHelper.ShowConfirmation(string.Format("Are you sure to close {0}?", documentPanel.Caption));
			}
		}

		/// <summary>
		/// Runs on either answer, so it unsubscribes first. On "no" the panel stays open, since its
		/// close was already cancelled.
		/// </summary>
		private void Message_Closed(object sender, EventArgs e)
		{
			MyMessageHelper.Closed -= Message_Closed;
			if (MyMessageHelper.DialogResult.GetValueOrDefault())
			{
				BaseControl baseControl = currDocPanel.Content as BaseControl;
				// Detached while Closed is set, so this close is not cancelled again by the
				// confirmation handler; reattached afterwards.
				MainDockLayoutManager.DockItemClosing -= dockManager_DockItemClosing;
				if (baseControl != null)
				{
					if (baseControl.CurrCRUDControl != null)
					{
						baseControl.CurrCRUDControl.IsEnabledChanged -= MenuViewModel.CurrCRUDControl_IsEnabledChanged;
					}

					// Controls that allow a single instance are removed from CurrActiveForms by
					// their UID string and taken out of the visual tree, so the menu can open them
					// again.
					if (!baseControl.AllowMultipleInstance)
					{
						MenuViewModel.CurrActiveForms.Remove(Convert.ToString(baseControl.UID));
						FrameworkElementExtensions.RemoveFromVisualTree(baseControl);
					}

					ICommand command = baseControl.Command;
					if (command != null)
					{
						command.CanExecute(null);
					}
				}

				currDocPanel.Closed = true;
				currDocPanel = null;
				MainDockLayoutManager.DockItemClosing += dockManager_DockItemClosing;
				CheckRibbonMinimized();
			}
		}

		/// <summary>
		/// Runs the steps that need the signed-in user and a loaded window: logo, resolution,
		/// polling, quick-access toolbar and idle lock.
		/// </summary>
		private void MDIPage_Loaded(object sender, RoutedEventArgs e)
		{
			tblock.Text = User.Current.LoginName;
			MyKeyBoardManager.Initialize(CurrentDocumentGroup, SearchPanel, (MyWindowNavigator)null);
			// The GetLogoDirectly setting chooses between receiving the logo bytes from the
			// service and downloading the logo files it names.
			if (Convert.ToBoolean(ApplicationSettings.AppSettings["GetLogoDirectly"]))
			{
				AuthenticationSrv.getLogoDirectlyCompleted += _AuthenticationSrvClient_getLogoDirectlyCompleted;
				AuthenticationSrv.getLogoDirectlyAsync(User.Current.NFirmNumber, User.Current, null);
			}
			else
			{
				AuthenticationSrv.GetLogoAsync(User.Current.NFirmNumber, User.Current, null);
			}

			ApplyResolution();
			// Polling is for non-branch logins only; AutoImportInterval is in seconds, so "300"
			// polls every five minutes, and a missing, zero or negative value disables it.
			if (!ModuleHelper.IsBranchLogin && ConfigurationManager.AppSettings["AutoImportInterval"] != null && Convert.ToDouble(ConfigurationManager.AppSettings["AutoImportInterval"]) > 0.0)
			{
				StartAlertTimer(Convert.ToDouble(ConfigurationManager.AppSettings["AutoImportInterval"]));
			}

			SetQuickAccessToolbar(false);
			// With a debugger attached the idle limit is set to 0, which skips the lock below.
			if (Debugger.IsAttached)
			{
				User.Current.LimitIdleTime = 0;
			}

			if (User.Current.LimitIdleTime > 0)
			{
				Autolockwindow.IsVisibleChanged += Autolockwindow_IsVisibleChanged;
				// LimitIdleTime is in minutes: 15 locks the window after fifteen minutes without
				// input.
				GetlastInputInfoIdleMonitor idleMonitor = new GetlastInputInfoIdleMonitor(TimeSpan.FromMinutes(User.Current.LimitIdleTime));
				idleMonitor.TimeoutEventHandler += IdleMonitor_TimeoutEventHandler;
				idleMonitor.Start();
			}
		}

		/// <summary>
		/// An error is shown and nothing is written. Otherwise the serialized reply is unpacked and
		/// the first row's logo, when present, is written over the file at _copyLogoTo.
		/// </summary>
		private void _AuthenticationSrvClient_getLogoDirectlyCompleted(object sender, getLogoDirectlyCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelper.ShowError(e.Error);
				return;
			}

			ListContainer listContainer = Decompressor.DeSerialize(e.Result);
			if (listContainer != null)
			{
				byte[] logo = null;
				logoBytes = listContainer.GetSourceOfType<List<getLogoDirectlySC>>(0);
				// With no rows or a null logo, the existing file is left untouched.
				if (logoBytes.Count > 0 && logoBytes[0].PCOMPANYLOGO != null)
				{
					logo = logoBytes[0].PCOMPANYLOGO;
				}

				if (logo != null)
				{
					using (FileStream fileStream = new FileStream(_copyLogoTo, FileMode.Create, FileAccess.Write))
					{
						fileStream.Write(logo, 0, logo.Length);
					}
				}
			}
		}

		/// <summary>
		/// Shows the lock overlay above all content with an empty password box, and removes key
		/// tips and the preview key handler while it is locked.
		/// </summary>
		private void IdleMonitor_TimeoutEventHandler(object sender, EventArgs e)
		{
			RibbonControl.AllowKeyTips = false;
			PreviewKeyDown -= MainMDI_PreviewKeyDown;
			Autolockwindow.txtPassword.Text = "";
			FrameworkElementExtensions.SetZIndex(Autolockwindow, 999);
			Autolockwindow.Visibility = Visibility.Visible;
			Autolockwindow.txtPassword.Focus();
		}

		/// <summary>
		/// When the overlay is hidden again, the preview key handler and key tips are restored.
		/// </summary>
		private void Autolockwindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!Convert.ToBoolean(e.NewValue))
			{
				PreviewKeyDown += MainMDI_PreviewKeyDown;
				RibbonControl.AllowKeyTips = true;
			}
		}

		private void MainMDI_PreviewKeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Blocks closing the settings window while none of the five connection keys exists; any
		/// one of them lets it close.
		/// </summary>
		private void mDXWindow_Closing(object sender, CancelEventArgs e)
		{
			if (!ApplicationSettings.AppSettings.ContainsKey("ServerName")
				&& !ApplicationSettings.AppSettings.ContainsKey("DatabaseName")
				&& !ApplicationSettings.AppSettings.ContainsKey("ServerPath")
				&& !ApplicationSettings.AppSettings.ContainsKey("UserId")
				&& !ApplicationSettings.AppSettings.ContainsKey("Password"))
			{
				e.Cancel = true;
			}
		}

		private void mctrlAppSettings_ClosedWindow(object sender, EventArgs e)
		{
			// The closing check is detached first so this programmatic close cannot be cancelled
			// by it.
			MdiLayoutWindow.Closing -= mDXWindow_Closing;
			MdiLayoutWindow.Close();
		}

		private void BtnClose_Click(object sender, RoutedEventArgs e)
		{
		}

		private void dockManager_DockItemActivated(object sender, DockItemActivatedEventArgs ea)
		{
			ActiveItem_Activated(ea);
		}

		private void StackPanel_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
		{
			IsMouseLeftBtnDown = true;
		}

		private void Settlement_Click(object sender, EventArgs e)
		{
		}

		private void AMCDetails_Click(object sender, EventArgs e)
		{
		}

		private void MdiLayout_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (IsMouseLeftBtnDown)
			{
				IsMouseLeftBtnDown = false;
			}
		}

		private void StackPanel_MouseEnter(object sender, MouseEventArgs e)
		{
			IsMouseLeftBtnDown = true;
		}

		private void stack_Loaded(object sender, RoutedEventArgs e)
		{
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			Logoff();
		}

		/// <summary>
		/// Escape starts the log-off prompt. F1 opens Help.chm from the base directory, if it
		/// exists, at the topic of the active screen.
		/// </summary>
		private void MainMDI_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				Logoff();
				return;
			}

			if (e.Key == Key.F1)
			{
				FileInfo fileInfo = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.chm"));
				if (fileInfo.Exists)
				{
					BaseControl baseControl = MyKeyBoardManager.GetBaseControl(CurrentDocumentGroup);
					// The target rectangle is the right half of the working area: for a working
					// area of 1920×1040 it is (960, 0, 960, 1040).
					int screenCenter = System.Windows.Forms.SystemInformation.WorkingArea.Width / 2;
					int screenHeight = System.Windows.Forms.SystemInformation.WorkingArea.Height;
					// Queued on the dispatcher, so the move runs after this handler has returned
					// and ShowHelp has been called.
					Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
					{
						NativeMethods.FitThreadWindowsInto(new System.Drawing.Rectangle(screenCenter, 0, screenCenter, screenHeight));
					}));
					if (baseControl != null)
					{
						// The active control's UID is used as the help topic id; with no active
						// control the help file opens at its default page.
						System.Windows.Forms.Help.ShowHelp(null, fileInfo.FullName, System.Windows.Forms.HelpNavigator.TopicId, baseControl.UID);
						return;
					}

					System.Windows.Forms.Help.ShowHelp(null, fileInfo.FullName);
				}
			}
		}

		/// <summary>
		/// Rebuilds the quick-access toolbar from menus flagged IsQuickLaunch. Without refresh, the
		/// new links are added to those already there.
		/// </summary>
		public void SetQuickAccessToolbar(bool refresh = false)
		{
			if (refresh)
			{
				RibbonControl.ToolbarItemLinks.Clear();
			}

			List<MenuSC> quickLaunchMenus = MenuStructure.Current.Values.Where(menu => menu.IsQuickLaunch).ToList();
			if (quickLaunchMenus != null && quickLaunchMenus.Count > 0)
			{
				RibbonControl.ToolbarShowMode = RibbonQuickAccessToolbarShowMode.ShowAbove;
			}
			else
			{
				RibbonControl.ToolbarShowMode = RibbonQuickAccessToolbarShowMode.ShowBelow;
			}

			foreach (MenuSC menu in quickLaunchMenus)
			{
				// KeyGesture holds the toolbar item kind and is compared in lower case; a null
				// value falls to the default branch.
				string itemType = menu.KeyGesture == null ? menu.KeyGesture : menu.KeyGesture.ToLower();
				switch (itemType)
				{
					case "baritem":
						RibbonControl.ToolbarItemLinks.Add(new BarItemLink { BarItemName = menu.MenuName });
						break;
					case "barsubitem":
						RibbonControl.ToolbarItemLinks.Add(new BarSubItemLink { BarItemName = menu.MenuName });
						break;
					case "barbuttonitem":
						RibbonControl.ToolbarItemLinks.Add(new BarButtonItemLink { BarItemName = menu.MenuName });
						break;
					// Any menu of an unknown kind moves the toolbar below the ribbon, even when
					// other links were added.
					default:
						RibbonControl.ToolbarShowMode = RibbonQuickAccessToolbarShowMode.ShowBelow;
						break;
				}
			}
		}

		/// <summary>
		/// Unsubscribes on the first completion, so later GetLogoAsync calls get no handler. An
		/// error is ignored silently, while a reply is a comma-separated list of image file names
		/// to download into the image folder.
		/// </summary>
		private void _AuthenticationSrvClient_GetLogoCompleted(object sender, GetLogoCompletedEventArgs e)
		{
			AuthenticationSrv.GetLogoCompleted -= _AuthenticationSrvClient_GetLogoCompleted;
			if (e.Error == null)
			{
				foreach (string fileName in e.Result.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
				{
					string imageFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationFolders.IMAGE));
					string localPath = Path.GetFullPath(Path.Combine(imageFolder, fileName));
					// A name whose full path falls outside the image folder, such as "..\x.png",
					// is skipped; the trailing separator keeps a sibling folder that shares the
					// prefix from passing.
					if (!localPath.StartsWith(imageFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}

					if (!Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationFolders.IMAGE)))
					{
						Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationFolders.IMAGE));
					}

					// Head-office logins on a local database download from the ServerPath's
					// "Image" subfolder; branch or cloud logins use the ApplicationFolders.IMAGE
					// subfolder of ServerPath. Both overwrite the local file.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
					{
						string serverPath = Path.Combine(ApplicationSettings.AppSettings["ServerPath"].ToString());
						using (FileStream fileStream = new FileStream(localPath, FileMode.Create, FileAccess.Write))
						{
							AppHelpers.DownloadFileForWPF(fileStream, Path.Combine(serverPath, "Image\\" + fileName), "Downloading " + fileName, localPath);
						}
					}
					else
					{
						string imagePath = Path.Combine(ApplicationSettings.AppSettings["ServerPath"].ToString(), ApplicationFolders.IMAGE);
						using (Stream stream = System.IO.File.Create(localPath))
						{
							AppHelpers.DownloadFileForWPF(stream, Path.Combine(imagePath, fileName), "Downloading " + fileName, localPath);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the panel and reloads the full list, dropping any earlier filter.
		/// </summary>
		private void ShowSearchPanel()
		{
			SearchPanel.ShowMenuSearchPanel();
			SearchPanel.MenuListBox.ItemsSource = SearchList;
		}

		/// <summary>
		/// Rebuilt on every read from MenuStructure.Current: only delegate-command menus the user
		/// is authorized for, sorted by caption.
		/// </summary>
		public List<MenuSC> SearchList
		{
			get
			{
				List<MenuSC> menus = new List<MenuSC>();
				foreach (KeyValuePair<string, MenuSC> item in MenuStructure.Current)
				{
					if (item.Value.MenuCommand is MyDelegateCommand)
					{
						if (item.Value.ImagePath == null)
						{
							// Menus without an image get the default icon, and this assignment
							// persists on the shared menu entry.
							item.Value.ImagePath = new BitmapImage(new Uri("Images/Menu.png", UriKind.Relative));
						}

						if (item.Value.IsAuthorized)
						{
							menus.Add(item.Value);
						}
					}
				}

				return menus.OrderBy(menu => menu.MenuCaption).ToList();
			}
		}

		/// <summary>
		/// Filters the menu list as the user types; empty text matches every menu, since every
		/// caption contains the empty string.
		/// </summary>
		private void TxtSearch_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			MyListBoxEdit menuListBox = SearchPanel.MenuListBox;
			List<MenuSC> matchingMenus = SearchList.Where(IsMenuMatch).ToList();
			menuListBox.ItemsSource = matchingMenus.OrderBy(menu => menu.MenuCaption);
		}

		private void MenuSearchPanel_MouseEnter(object sender, MouseEventArgs e)
		{
		}

		private void MenuSearchPanel_SelectedMenu(object sender, MenuSelectedEventArgs e)
		{
			ExecuteMenu(e.SelectedMenu);
		}

		private void MenuSearchPanel_MyMenuSearchPanelOpened(object sender, MyMenuSearchPanelOpenedArgs e)
		{
			SearchPanel.MenuListBox.ItemsSource = SearchList;
		}

		private void MenuSearchPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		/// <summary>
		/// Runs the menu's command with its ID as the parameter and hides the panel; a menu without
		/// a command leaves the panel open.
		/// </summary>
		private void ExecuteMenu(object selectedMenu)
		{
			MenuSC menu = selectedMenu as MenuSC;
			if (menu.MenuCommand != null)
			{
				((ICommand)menu.MenuCommand).Execute(menu.ID);
				SearchPanel.HideMenuSearchPanel();
			}
		}

		private void RecentFormSetting_RecentFormClick(object sender, EventArgs e)
		{
			BelmeRa.MenuViewModel.ICloseApplicationMenu.Execute(null);
		}

		/// <summary>
		/// With no open screens the theme changes at once. With open screens, IsHandled stops the
		/// change until the user confirms, and then every screen captured here is closed and the
		/// theme set.
		/// </summary>
		private void ThemeSettings_BeforeThemeChange(object sender, BeforeThemeChangeArg e)
		{
			SearchPanel.HideMenuSearchPanel();
			DocumentPanel[] openDocuments = GetOpenedForms();
			if (openDocuments.Count() > 0)
			{
				e.IsHandled = true;
				// The delegate removes itself and clears the field on either answer, so a later
				// theme request subscribes afresh.
				_LoginMsg_closed = delegate
				{
					MyMessageHelper.Closed -= _LoginMsg_closed;
					_LoginMsg_closed = null;
					if (MyMessageHelper.DialogResult.GetValueOrDefault())
					{
						CloseAllMdiForm(openDocuments);
						ThemeSettings.SetTheme(e.ThemeName);
					}
				};
				MyMessageHelper.Closed += _LoginMsg_closed;
				MyMessageHelper.ShowConfirmation("Changing theme required to log off and sign in again, Open Screens will be closed; Are you sure to change the theme?");
			}
		}

		/// <summary>
		/// Rebuilds the search panel so it picks up the new theme's colours.
		/// </summary>
		private void ThemeSettings_AfterThemeChange(object sender, AfterThemeChangeArg e)
		{
			SearchInputPanel();
			SearchPanel.ChangeColor();
		}

		/// <summary>
		/// Copies the ten Excel format values into an ExcelSettingsSC, serializes it with the
		/// data-contract serializer and saves it under the ModuleHelper.ExcelSettings key.
		/// </summary>
		private void ExcelSettings_ApplyExcelSettings(object sender, ExcelSettingArgs e)
		{
			ExcelSettingsSC theSESC = new ExcelSettingsSC
			{
				HeaderFSize = e.ExcelSettings.HeaderFSize,
				ColFSize = e.ExcelSettings.ColFSize,
				RowFSize = e.ExcelSettings.RowFSize,
				HeadFontFamily = e.ExcelSettings.HeadFontFamily,
				ColFontFamily = e.ExcelSettings.ColFontFamily,
				HeaderF = e.ExcelSettings.HeaderF,
				ColHeaderF = e.ExcelSettings.ColHeaderF,
				ColHeaderB = e.ExcelSettings.ColHeaderB,
				RowOddB = e.ExcelSettings.RowOddB,
				RowEvenB = e.ExcelSettings.RowEvenB
			};
			string thevalue = SerializationHelper.DataContract.Serialize(theSESC);
			UserConfigSettings.SaveConfig(ModuleHelper.ExcelSettings, thevalue);
		}

		/// <summary>
		/// Each backstage tab triggers its own work when selected; tabs not matched here do
		/// nothing.
		/// </summary>
		private void CurrentApplicationMenu_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
		{
			BackstageTabItem backstageTabItem = (BackstageTabItem)e.NewValue;
			if (Equals(backstageTabItem, ExcelTemplateTabItem))
			{
				ExcelFormatSetting.Initialize();
				ExcelFormatSetting.SetExcelPreview();
			}
			else if (Equals(backstageTabItem, ThemeSettingsTabItem))
			{
				ThemeSettings.GetThemeImage();
			}
			else if (Equals(backstageTabItem, InpectionReportsTabItem))
			{
				FileInfo fileInfo = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports.chm"));
				if (fileInfo.Exists)
				{
					BaseControl baseControl = MyKeyBoardManager.GetBaseControl(CurrentDocumentGroup);
					int screenCenter = System.Windows.Forms.SystemInformation.WorkingArea.Width / 2;
					int screenHeight = System.Windows.Forms.SystemInformation.WorkingArea.Height;
					Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
					{
						NativeMethods.FitThreadWindowsInto(new System.Drawing.Rectangle(screenCenter, 0, screenCenter, screenHeight));
					}));
					if (baseControl != null)
					{
						System.Windows.Forms.Help.ShowHelp(null, fileInfo.FullName, System.Windows.Forms.HelpNavigator.TopicId, baseControl.UID);
					}
					else
					{
						System.Windows.Forms.Help.ShowHelp(null, fileInfo.FullName);
					}

					// Queued after the half-screen move, so the fixed rectangle (170, 60, 1185,
					// 660) is applied last.
					Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
					{
						NativeMethods.FitThreadWindowsInto(new System.Drawing.Rectangle(170, 60, 1185, 660));
					}));
				}
			}
			else if (Equals(backstageTabItem, ImportDataTabItem))
			{
				// The import control is loaded by reflection from AlriliaSetup.dll when that file
				// exists; ImportType is set dynamically to "Licence", and any load or create error
				// is shown in a message box.
				if (System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlriliaSetup.dll")))
				{
					try
					{
						object importControl = Assembly.Load(AssemblyName.GetAssemblyName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlriliaSetup.dll"))).CreateInstance("AlriliaSetup.Controls.MyImportData");
						((dynamic)importControl).ImportType = "Licence";
						backstageTabItem.ControlPane = importControl;
					}
					catch (Exception ex)
					{
						System.Windows.MessageBox.Show(ex.Message, "Import Licence");
					}
				}
			}
			else if (Equals(backstageTabItem, CloseApplicationTabItem))
			{
				// Reuses the log-off confirmation with the close-application wording.
				ConfirmLogoff(true);
			}
			else if (Equals(backstageTabItem, ExitSystemTabItem))
			{
				CurrentApplicationMenu.Close();
				// A Resolution is created and disposed at once, after the backstage menu is
				// closed.
				Resolution theresolution = new Resolution();
				theresolution.Dispose();
			}
		}

		/// <summary>
		/// Places a new MyReport into SendToTabItem's pane.
		/// </summary>
		private void AddNewReport()
		{
			MyReport myReport = null;
			if (myReport == null)
			{
				myReport = new MyReport();
				SendToTabItem.ControlPane = myReport;
			}
		}

		/// <summary>
		/// Detaches the handlers attached elsewhere, stops the timers and drops references. Any
		/// exception is swallowed, so disposal never throws.
		/// </summary>
		public void Dispose()
		{
			try
			{
				Loaded -= MDIPage_Loaded;
				btnClose1.Click -= Button_Click;
				ThemeSettings.BeforeThemeChange -= ThemeSettings_BeforeThemeChange;
				ThemeSettings.AfterThemeChange -= ThemeSettings_AfterThemeChange;
				MainDockLayoutManager.DockItemClosed -= dockManager_DockItemClosed;
				MainDockLayoutManager.DockItemClosing -= dockManager_DockItemClosing;
				KeyDown -= MainMDI_KeyDown;
				d_Timer.Stop();
				if (_Alert != null)
				{
					_Alert.Stop();
				}

				_Alert = null;
				d_Timer = null;
				MenuViewModel = null;
				SearchPanel = null;
				Manager = null;
				winmessage = null;
				_LoginMsg_closed = null;
				MySettings.DockItemClosedEventHandler = null;
				AuthenticationSrv = null;
				HelpersSrv = null;
				tFormatD = null;
				tFormatS = null;
				MdiLayoutWindow = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs after the log-off or close-application prompt. On yes it closes every screen
		/// without per-screen prompts, shows a new MainWindow, resets the application theme name,
		/// clears the cached lookups and closes this window.
		/// </summary>
		private void LogoffConfirmed(object sender, EventArgs e)
		{
			MyMessageHelper.Closed -= LogoffConfirmed;
			if (MyMessageHelper.DialogResult.Value)
			{
				DocumentPanel[] openedForms = GetOpenedForms();
				CloseAllMdiForm(openedForms);
				MenuViewModel.CurrActiveForms.Clear();
				KeyDown -= MainMDI_KeyDown;
				MainWindow mainWindow = new MainWindow();
				Application.Current.MainWindow = mainWindow;
				mainWindow.Show();
				ThemeManager.ApplicationThemeName = null;
				Data.Branches = null;
				Data.Families = null;
				Data.Exchanges = null;
				Data.Groups = null;
				Extensions.RemoveAll(Application.Current.Resources.MergedDictionaries, s => s.Source == new Uri("Themes.xaml", UriKind.Relative));
				Close();
			}
		}

		/// <summary>
		/// Case-insensitive substring match on the caption: typing "led" matches "Ledger Report".
		/// </summary>
		private bool IsMenuMatch(MenuSC menu)
		{
			return menu.MenuCaption.ToUpper().Contains(SearchPanel.TxtSearch.Text.ToUpper());
		}
	}
}
