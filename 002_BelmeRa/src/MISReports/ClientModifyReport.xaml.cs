/*
 * Report screen that gathers filter values into a ClientModifyReportParam held as the control's
 * DataContext, asks the MIS report service asynchronously for client modification rows, and shows
 * them in one of two grids. IntializeCRUD wires the toolbar's refresh, clear and Excel actions to
 * RefreshData, ClearData and PrintStatement. RefreshData checks the date choice, locks the inputs
 * and starts the call, and the completion handler deserializes the result and binds it. The window
 * type given to the constructor decides which panels are hidden, which grid is filled, which title
 * is returned and which view is exported. Dispose aborts the service client and drops control
 * references.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReportRef;
using System.Text;
using System.Collections.ObjectModel;
using System;
using BelmeRa.Model.Reports;
using System.Linq;
using System.Windows.Controls;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace BelmeRa.MISReports
{
    public partial class ClientModifyReport : BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Set once in the constructor; every online/offline branch in this class reads it.
        /// </summary>
        private BelmeRa.Model.WindowType CurrentWinType;
        /// <summary>
        /// One proxy serves every retrieve; its completion event is hooked here in the constructor
        /// and unhooked in Dispose.
        /// </summary>
        private MISReportSrvClient objClient;

        public ClientModifyReport(BelmeRa.Model.WindowType vCurrWindowType)
        {
            this.InitializeComponent();
            this.CurrentWinType = vCurrWindowType;
            this.objClient = ServiceFactory.GetMISReportSrvClient();
            // Subscribed before any request can be sent, so every completion reaches the handler.
            this.objClient.GetDataForClientModifyReportCompleted += new EventHandler<GetDataForClientModifyReportCompletedEventArgs>(this._MISReportSrvClient_GetDataForClientModifyReportCompleted);
            // Assigning through the property stores the object as DataContext, so bound inputs
            // edit it directly; defaults are the company's period start and end, with today as the
            // period date.
            mClientModifyReportParam = new ClientModifyReportParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                DPERIODDATE = DateTime.Now
            };
            this.Intialize();
            txtCollatralBOID.BaseParent = this;
            // Online mode hides the report-type combo, DP combo, print options and offline grid,
            // and marks the request through IsOnlineModify; offline mode only hides the online
            // grid.
            if (this.CurrentWinType == WindowType.OnlineModifyReport)
            {
                this.cboReportType.Visibility = System.Windows.Visibility.Collapsed;
                this.cmbReportDpID.Visibility = System.Windows.Visibility.Collapsed;
                this.gbprintoption.Visibility = System.Windows.Visibility.Collapsed;
                this.lgrid.Visibility = System.Windows.Visibility.Collapsed;
                this.mClientModifyReportParam.IsOnlineModify = "ClientModifyReport_Online";
                this.lgloaan.Visibility = System.Windows.Visibility.Collapsed;
                this.lChangedataOffline.Visibility = System.Windows.Visibility.Collapsed;
                this.lChangedataOnline.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.lGridOnline.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Inputs start enabled, while export and print stay disabled until a retrieve
            // succeeds.
            this.SetControlsContext(true);
            this.CRUDControl.SetEnable(ButtonType.XLS, false);
            this.CRUDControl.SetEnable(ButtonType.Print, false);
        }

        /// <summary>
        /// Uses an "as" cast, so it yields null both when DataContext is null and when it holds
        /// another type; Dispose sets it to null, which clears the DataContext.
        /// </summary>
        public ClientModifyReportParam mClientModifyReportParam
        {
            get
            {
                if (base.DataContext != null)
                {
                    return (base.DataContext as ClientModifyReportParam);
                }
                return null;
            }
            set
            {
                base.DataContext = value;
            }
        }

        /// <summary>
        /// Typed view of the offline grid's ItemsSource; null until a list is bound or if the
        /// source is another collection type.
        /// </summary>
        public ObservableCollection<ClientModifyReportDetailsSC> _ClientModifyReportDetailsSCList
        {
            get
            {
                return (this.dgReportStatement.ItemsSource as ObservableCollection<ClientModifyReportDetailsSC>);
            }
            set
            {
                this.dgReportStatement.ItemsSource = value;
            }
        }
        /// <summary>
        /// Same pattern for the online grid, filled only when the window type is
        /// OnlineModifyReport.
        /// </summary>
        public ObservableCollection<OnLineClientModifyReportDetailsSC> _OnLineClientModifyReportDetailsSCList
        {
            get
            {
                return (this.grid.ItemsSource as ObservableCollection<OnLineClientModifyReportDetailsSC>);
            }
            set
            {
                this.grid.ItemsSource = value;
            }
        }

        /// <summary>
        /// Index 0 is the "Select" placeholder that ClearData restores; RefreshData compares
        /// cdateoption with two of the CValueMember values below.
        /// </summary>
        private void Intialize()
        {
            List<ComboBoxData> list = new ComboBoxSource();
            list.Add(new ComboBoxData
            {
                DisplayMember = "Select",
                CValueMember = "Select"
            });
            list.Add(new ComboBoxData
            {
                DisplayMember = "ClientModifyReport_ClientModifyDate",
                CValueMember = "ClientModifyReport_ModificationD"
            });
            list.Add(new ComboBoxData
            {
                DisplayMember = "ClientModifyReport_AccountOpeningDate",
                CValueMember = "ClientModifyReport_AccountOpeningD"
            });
            list.Add(new ComboBoxData
            {
                DisplayMember = "ClientModifyReport_FirstTransactionDate",
                CValueMember = "ClientModifyReport_FirstTransactionD"
            });
            list.Add(new ComboBoxData
            {
                DisplayMember = "ClientModifyReport_LastTransactionDate",
                CValueMember = "ClientModifyReport_LastTransactionD"
            });
            this.cboReportType.ItemsSource = list;
        }

        /// <summary>
        /// Locks or unlocks all filter inputs together; RefreshData passes false while a request is
        /// running.
        /// </summary>
        private void SetControlsContext(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "lhandsubpnl", isEnabled);
            this.txtCollatralBOID.IsEnabled = isEnabled;
            this.gbDateFlow.IsEnabled = isEnabled;
            this.gbprintoption.IsEnabled = isEnabled;
            this.brfmlyboidrange.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Returns true on every path, including when a check stops the request, so the result does
        /// not tell whether a call was sent.
        /// </summary>
        private bool RefreshData()
        {
            // At least one date mode must be checked; otherwise a warning is shown and focus moves
            // to the entered-dates option.
            if (!this.mClientModifyReportParam.ISENTEREDDATES && !this.mClientModifyReportParam.ISPERIODDATE)
            {
                base.ShowInformation("ClientModifyReport_Warning01");
                this.rdoEnteredDates.Focus();
                return true;
            }
            // Offline requests with entered dates accept only the last- or first-transaction
            // options; for example cdateoption "ClientModifyReport_ModificationD" or "Select"
            // shows Warning02. Online mode skips this check.
            if ((this.CurrentWinType != WindowType.OnlineModifyReport && this.mClientModifyReportParam.ISENTEREDDATES) && ((this.mClientModifyReportParam.cdateoption != "ClientModifyReport_LastTransactionD") && (this.mClientModifyReportParam.cdateoption != "ClientModifyReport_FirstTransactionD")))
            {
                base.ShowInformation("ClientModifyReport_Warning02");
                this.rdoEnteredDates.Focus();
                return true;
            }
            // Inputs are locked before the async call; the completion handler unlocks them only on
            // error.
            base.IsLoading = true;
            this.SetControlsContext(false);
            // The single BOID from the text box becomes both ends of the client range, so the
            // request covers one client.
            this.mClientModifyReportParam.CFROMCLIENTID = this.mClientModifyReportParam.CCLIENTBOID;
            this.mClientModifyReportParam.CTOCLIENTID = this.mClientModifyReportParam.CCLIENTBOID;
            this.mClientModifyReportParam.IsBranchLogin = ModuleHelper.IsBranchLogin;
            this.mClientModifyReportParam.UserName = User.Current.LoginName;
            this.mClientModifyReportParam.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // The result arrives later in
            // _MISReportSrvClient_GetDataForClientModifyReportCompleted; no user state is passed.
            this.objClient.GetDataForClientModifyReportAsync(this.mClientModifyReportParam, null);
            return true;
        }

        /// <summary>
        /// Resets inputs for a new query; only the offline grid's ItemsSource is set to null here.
        /// </summary>
        private bool ClearData()
        {
            this.SetControlsContext(true);
            this.dgReportStatement.ItemsSource = null;
            this.brfmlyboidrange.ClearBranch();
            this.brfmlyboidrange.ClearFromFamily();
            this.brfmlyboidrange.ClearToFamily();
            this.cboReportType.SelectedIndex = 0;
            this.mClientModifyReportParam.NBATCHNO = 0;
            this.rdoEnteredDates.IsEnabled = true;
            this.rdoPeriodDays.IsEnabled = true;
            this.rdoEnteredDates.IsChecked = false;
            this.rdoPeriodDays.IsChecked = false;
            // Dates reset to today rather than to the company period used in the constructor.
            this.mClientModifyReportParam.DFROMDATE = DateTime.Now;
            this.mClientModifyReportParam.DTODATE = DateTime.Now;
            this.mClientModifyReportParam.DPERIODDATE = DateTime.Now;
            this.mClientModifyReportParam.NPERIODDAYS = 0;
            // Retrieve is enabled again, and export and print stay off until the next successful
            // load.
            this.CRUDControl.SetEnable(ButtonType.Retrieve, true);
            this.CRUDControl.SetEnable(ButtonType.XLS, false);
            this.CRUDControl.SetEnable(ButtonType.Print, false);
            return true;
        }

        /// <summary>
        /// Builds a text header and exports the active grid view to Excel; if neither date option
        /// is checked, only the firm line is written. Returns true in both modes.
        /// </summary>
        private bool PrintStatement()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Finds the current firm in Data.Companies by NFIRMNUMBER and formats the first
            // match's NDPID into the first header line.
            StringBuilder stringBuilder2 = stringBuilder.Append(string.Format("ClientModifyReport_ExcelHeader01", (Data.Companies.Where<CompanySC>((CompanySC p) => p.NFIRMNUMBER == this.mClientModifyReportParam.NFIRMNUMBER).FirstOrDefault<CompanySC>()).NDPID, Environment.NewLine));
            // Entered dates add the from/to range; otherwise the period option adds the period
            // date and day count.
            if (this.rdoEnteredDates.IsChecked.Value)
            {
                StringBuilder stringBuilder3 = stringBuilder.Append(string.Format("ClientModifyReport_ExcelHeader02", this.mClientModifyReportParam.DFROMDATE, this.mClientModifyReportParam.DTODATE));
            }
            else if (this.rdoPeriodDays.IsChecked.Value)
            {
                StringBuilder stringBuilder4 = stringBuilder.Append(string.Format("ClientModifyReport_ExcelHeader03", this.mClientModifyReportParam.DPERIODDATE, this.mClientModifyReportParam.NPERIODDAYS));
            }
            // Online mode exports from mDetailsTabelView1, the online grid's view, and returns
            // early.
            if (this.CurrentWinType == WindowType.OnlineModifyReport)
            {
                this.mDetailsTabelView1.CustomReportHeader = stringBuilder.ToString();
                this.mDetailsTabelView1.ExportToExcel(true);
                return true;
            }
            this.mTableView.CustomReportHeader = stringBuilder.ToString();
            // In offline mode this exports from mTableView, the offline grid's view.
            this.mTableView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Keeps the two date options exclusive: checking one while the other is checked is
        /// cancelled with a warning, so the user must uncheck the other first. Unchecking passes
        /// through, and a null new value is ignored.
        /// </summary>
        private void DateSelection_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Both radio controls share this handler, and their Name tells which one raised
                // the event.
                Control control = sender as Control;
                if ((control.Name == "rdoEnteredDates") && ((bool)e.NewValue))
                {
                    if (this.rdoPeriodDays.IsChecked.Value)
                    {
                        base.ShowInformation("ClientModifyReport_Warning03");
                        e.Handled = true;
                        e.IsCancel = true;
                        return;
                    }
                }
                if ((control.Name == "rdoPeriodDays") && ((bool)e.NewValue) && this.rdoEnteredDates.IsChecked.Value)
                {
                    base.ShowInformation("ClientModifyReport_Warning04");
                    e.Handled = true;
                    e.IsCancel = true;
                }
            }
        }

        /// <summary>
        /// Clears the loading flag first, whatever the outcome.
        /// </summary>
        private void _MISReportSrvClient_GetDataForClientModifyReportCompleted(object sender, GetDataForClientModifyReportCompletedEventArgs e)
        {
            base.IsLoading = false;
            // On error, inputs are unlocked so the query can be corrected and sent again; the
            // button states stay as they were.
            if (e.Error != null)
            {
                this.SetControlsContext(true);
                ExceptionType? nullable = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // On success, inputs stay locked and Retrieve is disabled, so a new query needs
                // ClearData first, which unlocks them and re-enables Retrieve.
                this.SetControlsContext(false);
                this.CRUDControl.SetEnable(ButtonType.XLS, true);
                this.CRUDControl.SetEnable(ButtonType.Print, true);
                this.CRUDControl.SetEnable(ButtonType.Retrieve, false);
                // The result is a compressed, serialized ListContainer whose first source (index
                // 0) holds the rows, read as the online or offline row type to match the window
                // mode.
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (this.CurrentWinType == WindowType.OnlineModifyReport)
                {
                    this._OnLineClientModifyReportDetailsSCList = listContainer.GetSourceOfType<List<OnLineClientModifyReportDetailsSC>>(0).ToObservableCollection<OnLineClientModifyReportDetailsSC>();
                }
                else
                {
                    this._ClientModifyReportDetailsSCList = listContainer.GetSourceOfType<List<ClientModifyReportDetailsSC>>(0).ToObservableCollection<ClientModifyReportDetailsSC>();
                }
            }
        }

        /// <summary>
        /// Returns the title key for the current mode: Title01 online, Title02 offline.
        /// </summary>
        public string GetTitle()
        {
            if (this.CurrentWinType == WindowType.OnlineModifyReport)
            {
                return "ClientModifyReport_Title01";
            }
            return "ClientModifyReport_Title02";
        }

        public Operations GetCRUDControl()
        {
            return this.CRUDControl;
        }
        /// <summary>
        /// No backstage is provided for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Only ExcelFunc is bound to PrintStatement; no function is set for the Print button here.
        /// </summary>
        public void IntializeCRUD()
        {
            this.CRUDControl.RefreshFunc = new Func<bool>(this.RefreshData);
            this.CRUDControl.ClearFunc = new Func<bool>(this.ClearData);
            this.CRUDControl.ExcelFunc = new Func<bool>(this.PrintStatement);
        }

        /// <summary>
        /// Multi-DP companies get focus on the DP combo first; otherwise focus goes to the
        /// report-type combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.MultiDPComboBox;
                }
                return this.cboReportType;
            }
        }
        /// <summary>
        /// No separate Excel parameters; the export header is built in PrintStatement.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts any running call and removes its handler before dropping the proxy, so a late
        /// completion no longer reaches this control; then detaches the BOID handler and drops the
        /// parameter, list and control references.
        /// </summary>
        public void Dispose()
        {
            if (this.objClient != null)
            {
                this.objClient.Abort();
                this.objClient.GetDataForClientModifyReportCompleted -= new EventHandler<GetDataForClientModifyReportCompletedEventArgs>(this._MISReportSrvClient_GetDataForClientModifyReportCompleted);
                this.objClient = null;
            }
            this.txtCollatralBOID.CustomEventOnGettingCorrectBOID -= new EventHandler<CustomEventOnGettingCorrectBOIDArgs>(this.txtBOID_CustomEventOnGettingCorrectBOID);
            this.mClientModifyReportParam = null;
            this._ClientModifyReportDetailsSCList = null;
            this.lMain = null;
            this.CRUDControl = null;
            this.brfmlyboidrange = null;
            this.MultiDPComboBox = null;
            this.cboReportType = null;
            this.rdoEnteredDates = null;
            this.rdoPeriodDays = null;
            this.dgReportStatement = null;
            this.grid = null;
            this.mDetailsTabelView1 = null;
            this.mTableView = null;
            this.dtpFromDate = null;
            this.dtpBOOpeningDate = null;
            this.dtpToDate = null;
            this.lgrid = null;
            this.lgloaan = null;
            this.lGridOnline = null;
            this.gbDateFlow = null;
            this.gbprintoption = null;
            this.lhandsubpnl = null;
            this.lChangedataOnline = null;
            this.lChangedataOffline = null;
            this.rdoClientModifyOption = null;
            this.rdoClientCommunication = null;
            this.cmbReportDpID = null;
            this.txtCollatralBOID = null;
            this.txtPeriodDays = null;
        }

        /// <summary>
        /// When the BOID box resolves a client, its BOID and name are copied into the parameter; a
        /// null client leaves the earlier values. RefreshData later copies CCLIENTBOID into both
        /// range ends.
        /// </summary>
        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                this.mClientModifyReportParam.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                this.mClientModifyReportParam.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
            }
        }
    }
}
