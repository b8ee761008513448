/*
 * A WPF screen that stops or destroys issued slips, with the mode fixed by the WindowType passed
 * to the constructor. The mode decides which fields are visible, the COPTION sent to the service
 * ("D" or "S"), the title and some grid headers. A refresh validates the entered range and asks
 * the service for the slips. The reply fills the issued and stopped grids and stores the four
 * market lists in the tab Tags. PopulateData then rejects a slip already found in those lists, and
 * SaveMasterData sends the stop or destroy request. Each async call subscribes its completed
 * handler just before the call, and the handler unsubscribes itself.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.SlipInformation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AppControls;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class StopDestroySlip : BaseControl, IBaseControl
    {
        #region Service Client

        /// <summary>
        /// Service client created in the constructor and shared by every request on this screen;
        /// Dispose aborts it.
        /// </summary>
        BelmeRa.MastersRef.MastersSrvClient _MastersSrvClient;

        #endregion Service Client

        /// <summary>
        /// Mode of the screen; SetControls, the default COPTION, GetTitle and
        /// DgvInst_ItemsSourceChanged all branch on it, and Dispose resets it to NONE.
        /// </summary>
        public BelmeRa.Model.WindowType CurrWindowType { get; set; }

        /// <summary>
        /// The parameter object is whatever is bound to layoutGroup; the getter yields null if the
        /// DataContext holds any other type, and assigning it rebinds every field in the group.
        /// </summary>
        public BelmeRa.Model.Masters.StopSlipParamSC StopSlipParamSC
        {
            get { return layoutGroup.DataContext as BelmeRa.Model.Masters.StopSlipParamSC; }
            set { layoutGroup.DataContext = value; }
        }

        /// <summary>
        /// CurrWindowType must be set before SetControls and before the parameter object is built,
        /// because both read it.
        /// </summary>
        public StopDestroySlip(WindowType vCurrWindowType)
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            CurrWindowType = vCurrWindowType;
            SetControls();

            // COPTION is "D" in destroy mode and "S" in every other mode.
            StopSlipParamSC = new BelmeRa.Model.Masters.StopSlipParamSC
            {
                NFIRMNUMBER = Company.Current.NFIRMNUMBER,
                COPTION = CurrWindowType == WindowType.Slip_Destroy ? "D" : "S",
            };

            dgvSlipIssued.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvSlipIssued_CurrentItemChanged);
            // Saving stays off until a refresh returns slips without a server message.
            layoutOperations.AllowSaving = false;
            _MastersSrvClient.GetCancelComboListCompleted += new EventHandler<BelmeRa.MastersRef.GetCancelComboListCompletedEventArgs>(_MastersSrvClient_GetCancelComboListCompleted);
            // Loads the cancel-reason list into cboCancelReason asynchronously; see
            // _MastersSrvClient_GetCancelComboListCompleted.
            _MastersSrvClient.GetCancelComboListAsync();
        }

        /// <summary>
        /// Refresh function of the operations bar. It returns true as soon as the request is sent,
        /// and the slips arrive later in Master_GetStopSlipCompleted, which is where saving can be
        /// enabled again.
        /// </summary>
        bool FillSlipDetails()
        {
            // On invalid input nothing is cleared and no request is sent.
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }

            // Clears the previous results first, so PopulateData cannot check a new range against
            // stale market lists.
            ClearData();
            layoutOperations.AllowSaving = false;
            SetProgressBar(true);
            _MastersSrvClient.GetStopSlipCompleted += new EventHandler<BelmeRa.MastersRef.GetStopSlipCompletedEventArgs>(Master_GetStopSlipCompleted);
            _MastersSrvClient.GetStopSlipAsync(StopSlipParamSC);

            return true;
        }

        #region CRUD Methods

        /// <summary>
        /// Save function. A slip row must be selected first, because the slip comes from
        /// slipDetailsCntrl's DataContext, which DgvSlipIssued_CurrentItemChanged sets.
        /// </summary>
        bool SaveMasterData()
        {
            var SlipInfo = (BelmeRa.Model.Masters.SlipInformation.SlipInfoSC)this.slipDetailsCntrl.DataContext;

            // Maps the slip's book type to the code sent to the service: FF becomes MK, FH becomes
            // OK, FI becomes PI; any other value leaves whatever CDISBOOKTYPE the parameter object
            // already holds.
            switch (SlipInfo.CDISBOOKTYPE)
            {
                case "FF":
                    StopSlipParamSC.CDISBOOKTYPE = "MK";
                    break;
                case "FH":
                    StopSlipParamSC.CDISBOOKTYPE = "OK";
                    break;
                case "FI":
                    StopSlipParamSC.CDISBOOKTYPE = "PI";
                    break;
                default:
                    break;
            }

            _MastersSrvClient.StopCheckCompleted += new EventHandler<BelmeRa.MastersRef.StopCheckCompletedEventArgs>(Master_StopCheckCompleted);
            // Sends the parameters, the form state, the book number and the login name, then
            // returns true at once; the outcome is handled in Master_StopCheckCompleted.
            _MastersSrvClient.StopCheckAsync(StopSlipParamSC, layoutOperations.GetCurrentFormState(), SlipInfo.NBOOKNUMBER, User.Current.LoginName);

            return true;
        }

        /// <summary>
        /// Validate function. It builds the serial key of the from-slip as a prefix padded right to
        /// four characters (four spaces when null) followed by the number zero-padded to 12 digits.
        /// For example, "AB" and 57 give "AB  000000000057". A null number gives twelve zeros, and
        /// a prefix longer than four characters is kept whole.
        /// </summary>
        bool PopulateData()
        {
            var objStopSlipParamSC = (BelmeRa.Model.Masters.StopSlipParamSC)layoutGroup.DataContext;
            string strSlipNumber = string.Join("", (object)(objStopSlipParamSC.CSLIPNOFROM == null ? "    " : objStopSlipParamSC.CSLIPNOFROM.PadRight(4, ' '))
            , (object)Convert.ToString(objStopSlipParamSC.NFROMSLIPNO).PadLeft(12, '0'));

            // Only layoutGroup is validated here, and the key is already built before this check.
            if (!MyValidationHelper.IsValid(this.layoutGroup))
            {
                return false;
            }
            // Each Tag holds a list from the last refresh, or null when that list was absent or
            // cleared. Only the from-slip key is compared against the lists, and the first list
            // that contains it stops validation with its own message.
            if (this.tabInstruction.Tag != null)
            {
                if ((this.tabInstruction.Tag as List<BelmeRa.Model.Masters.SlipInformation.OnMarketSC>).Any(x => x.CSERIALNO == strSlipNumber))
                {
                    ShowInformation("This Slip is already processed in On Market.");
                    return false;
                }
            }
            if (this.tabInfo1.Tag != null)
            {
                if ((this.tabInfo1.Tag as List<BelmeRa.Model.Masters.SlipInformation.OffMarketSC>).Any(x => x.CSERIALNO == strSlipNumber))
                {
                    ShowInformation("This Slip is already processed in Off Market.");
                    return false;
                }
            }
            if (this.tabInfo2.Tag != null)
            {
                if ((this.tabInfo2.Tag as List<BelmeRa.Model.Masters.SlipInformation.EarlyPayInSC>).Any(x => x.CSERIALNO == strSlipNumber))
                {
                    ShowInformation("This Slip is already processed in Early Pay In.");
                    return false;
                }
            }
            if (this.tabInfo3.Tag != null)
            {
                if ((this.tabInfo3.Tag as List<BelmeRa.Model.Masters.SlipInformation.InterdepositorySC>).Any(x => x.CSERIALNO == strSlipNumber))
                {
                    ShowInformation("This Slip is already processed in Inter Depository.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clear function. It does what ClearData does, also empties the stopped-slip grid, and
        /// binds a fresh parameter object, which drops every entered value.
        /// </summary>
        bool InitializeMaster()
        {
            dgvSlipIssued.ItemsSource = null;
            tabInstruction.Tag = null;
            tabInfo1.Tag = null;
            tabInfo2.Tag = null;
            tabInfo3.Tag = null;
            dgvMarkets.Columns.Clear();
            dgvSlipStopped.ItemsSource = null;

            StopSlipParamSC = new BelmeRa.Model.Masters.StopSlipParamSC
            {
                NFIRMNUMBER = Company.Current.NFIRMNUMBER,
                COPTION = CurrWindowType == WindowType.Slip_Destroy ? "D" : "S"
            };

            return true;
        }

        /// <summary>
        /// Clears the lookup results but keeps the entered parameters and the stopped-slip grid.
        /// </summary>
        void ClearData()
        {
            dgvSlipIssued.ItemsSource = null;
            tabInstruction.Tag = null;
            tabInfo1.Tag = null;
            tabInfo2.Tag = null;
            tabInfo3.Tag = null;
            dgvMarkets.Columns.Clear();
        }

        /// <summary>
        /// In destroy mode the depository, date, BO and levy fields are hidden and the
        /// execution-date column is shown. In stop mode the charges and net fields are hidden and
        /// the serial column is shown. Any other mode changes nothing. dgvSlipStopped must already
        /// contain a column named COPTION.
        /// </summary>
        void SetControls()
        {
            switch (CurrWindowType)
            {
                case WindowType.Slip_Destroy:

                    layoutItemDP.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemFromDate.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemToDate.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemExpDate.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemBOID.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemBODPID.Visibility = System.Windows.Visibility.Collapsed;
                    colExecutionDate.Visible = true;
                    colSerialNo.Visible = false;
                    ctrlSignatures.ShowBO = false;
                    dteLevyDP.Visibility = System.Windows.Visibility.Collapsed;
                    dgvSlipStopped.Columns["COPTION"].Visible = false;
                    layoutItemLevyDP.Visibility = System.Windows.Visibility.Collapsed;

                    break;
                case WindowType.Slip_Stop:

                    colSerialNo.Visible = true;
                    colExecutionDate.Visible = false;
                    layoutItemCharges.Visibility = System.Windows.Visibility.Collapsed;
                    layoutItemNet.Visibility = System.Windows.Visibility.Collapsed;
                    dteLevyDP.Visibility = System.Windows.Visibility.Visible;
                    dgvSlipStopped.Columns["COPTION"].Visible = true;

                    break;

                default:
                    break;
            }

        }

        void SetProgressBar(bool blnBusy)
        {
            // The chained assignment gives the screen and both grids' loading panels the same busy
            // state.
            this.IsLoading = this.dgvSlipIssued.ShowLoadingPanel = this.dgvMarkets.ShowLoadingPanel = blnBusy;
        }

        #endregion CRUD Methods

        #region General Functions

        /// <summary>
        /// Resets only the slip range and the remark; the firm number, COPTION and ids stay, and
        /// then the results are cleared.
        /// </summary>
        void ClearControlsData()
        {
            StopSlipParamSC.NFROMSLIPNO = null;
            StopSlipParamSC.NTOSLIPNO = null;
            StopSlipParamSC.CCANCELREMARK = null;

            ClearData();
        }

        /// <summary>
        /// Shows the selected slip in the details control and copies one id into the parameters for
        /// saving: the master POA id in destroy mode, the client BO id otherwise. When the
        /// selection clears, only the details are unbound, so an id copied earlier remains.
        /// </summary>
        void DgvSlipIssued_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                var slipInfoSc = (BelmeRa.Model.Masters.SlipInformation.SlipInfoSC)e.NewItem;
                this.slipDetailsCntrl.DataContext = slipInfoSc;
                var objStopSlipParamSC = (BelmeRa.Model.Masters.StopSlipParamSC)layoutGroup.DataContext;
                if (CurrWindowType == WindowType.Slip_Destroy)
                {
                    objStopSlipParamSC.POAID = slipInfoSc.CMASTERPOAID;
                }
                else
                {
                    objStopSlipParamSC.CCLIENTBOID = slipInfoSc.CCLIENTBOID;
                }
            }
            else
            {
                this.slipDetailsCntrl.DataContext = null;
            }
        }

        /// <summary>
        /// Loads every stopped slip for the firm and mode into dgvSlipStopped; the loading panel is
        /// turned off in Master_GetAllStoppedSlipCompleted.
        /// </summary>
        void BtnGetAllStoppedSlips_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.dgvSlipStopped.ShowLoadingPanel = true;
            _MastersSrvClient.GetAllStoppedSlipCompleted += new EventHandler<BelmeRa.MastersRef.GetAllStoppedSlipCompletedEventArgs>(Master_GetAllStoppedSlipCompleted);
            _MastersSrvClient.GetAllStoppedSlipAsync(StopSlipParamSC.NFIRMNUMBER, this.CurrWindowType);
        }

        void ChkStyle_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// In stop mode a cancel reason becomes required; the range and remark are cleared first.
        /// </summary>
        void OptStop_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ClearControlsData();
            MyControlManager.SetIsRequired(cboCancelReason, true);
            cboCancelReason.IsEnabled = true;
        }

        /// <summary>
        /// Destroy keeps the reason combo enabled but not required.
        /// </summary>
        void OptDestroy_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ClearControlsData();
            MyControlManager.SetIsRequired(cboCancelReason, false);
            cboCancelReason.IsEnabled = true;
        }

        /// <summary>
        /// Shows party, user and option from the focused market row; Convert.ToString turns a null
        /// cell value into an empty string.
        /// </summary>
        void DgvInst_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            this.txtExpName.Text = Convert.ToString(dgvMarkets.GetFocusedRowCellValue("CPARTYNAME"));
            this.txtUsername.Text = Convert.ToString(dgvMarkets.GetFocusedRowCellValue("CUSERNAME"));
            this.txtOption.Text = Convert.ToString(dgvMarkets.GetFocusedRowCellValue("COPTION"));
        }

        /// <summary>
        /// The market grid shows the list stored in the new tab's Tag. Columns are cleared because
        /// each market list has different fields, and ItemsSource is reset to null so that
        /// assigning the same list again still counts as a change.
        /// </summary>
        void CntrlBackStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            this.dgvMarkets.Columns.Clear();
            this.dgvMarkets.ItemsSource = null;
            this.dgvMarkets.ItemsSource = ((MyTabItem)e.NewValue).Tag;
        }

        /// <summary>
        /// In destroy mode the stop-date and user columns are relabelled; this runs each time the
        /// market grid receives a new list.
        /// </summary>
        void DgvInst_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {
            if (CurrWindowType == WindowType.Slip_Destroy)
            {
                foreach (var item in this.dgvMarkets.Columns)
                {
                    if (item.FieldName == ColConstants.COLUMN_STOPDATE)
                    {
                        item.Header = "Destroy Date";
                    }
                    else if (item.FieldName == ColConstants.COLUMN_CUSERNAME)
                    {
                        item.Header = "Destroyed By";
                    }
                }
            }

        }
        #endregion General Functions

        #region Service Events

        /// <summary>
        /// Handles the slip lookup: it deserializes the container and takes each list by type at
        /// index 0. The issued and stopped grids are filled before the null check.
        /// </summary>
        void Master_GetStopSlipCompleted(object sender, BelmeRa.MastersRef.GetStopSlipCompletedEventArgs e)
        {
            _MastersSrvClient.GetStopSlipCompleted -= new EventHandler<BelmeRa.MastersRef.GetStopSlipCompletedEventArgs>(Master_GetStopSlipCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                BelmeRa.Model.ListContainer objListSource = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);

                List<BelmeRa.Model.Masters.SlipInformation.SlipInfoSC> SlipInfo = objListSource.GetSourceOfType<List<BelmeRa.Model.Masters.SlipInformation.SlipInfoSC>>(0);
                this.dgvSlipIssued.ItemsSource = SlipInfo;
                this.dgvSlipStopped.ItemsSource = objListSource.GetSourceOfType<List<ChqStopSC>>(0);

                // No slips: the server message and a not-found note are shown, saving stays
                // disabled from FillSlipDetails, and the market Tags stay null.
                if (SlipInfo == null)
                {
                    ShowInformation(e.vResult);
                    ShowInformation("Records not found!");
                    SetProgressBar(false);
                    return;
                }

                // A non-empty server message blocks saving even though slips were found; an empty
                // one enables it.
                if (!string.IsNullOrWhiteSpace(e.vResult))
                {
                    ShowInformation(e.vResult);
                    layoutOperations.AllowSaving = false;
                    SetProgressBar(false);
                }
                else
                {
                    layoutOperations.AllowSaving = true;
                }

                // These Tags are the lists PopulateData checks against and the sources the
                // tab-change handler shows.
                tabInstruction.Tag = objListSource.GetSourceOfType<List<OnMarketSC>>(0);
                tabInfo1.Tag = objListSource.GetSourceOfType<List<OffMarketSC>>(0);
                tabInfo2.Tag = objListSource.GetSourceOfType<List<EarlyPayInSC>>(0);
                tabInfo3.Tag = objListSource.GetSourceOfType<List<InterdepositorySC>>(0);

                // Each non-null list is displayed in turn and overwrites the one before. As a
                // result, the last available of on-market, off-market, early pay-in and
                // interdepository ends up shown and selected.
                if (this.tabInstruction.Tag != null)
                {
                    CntrlBackStage_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tabInstruction));
                    this.cntrlBackStage.SelectedTabIndex = 0;
                }

                if (this.tabInfo1.Tag != null)
                {
                    CntrlBackStage_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tabInfo1));
                    this.cntrlBackStage.SelectedTabIndex = 1;
                }

                if (this.tabInfo2.Tag != null)
                {
                    CntrlBackStage_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tabInfo2));
                    this.cntrlBackStage.SelectedTabIndex = 2;
                }

                if (this.tabInfo3.Tag != null)
                {
                    CntrlBackStage_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(tabInfo3, this.tabInfo3));
                    this.cntrlBackStage.SelectedTabIndex = 3;
                }
            }
            // Runs on both the error path and the success path, so the loading panels never stay
            // on after a reply.
            SetProgressBar(false);
        }

        /// <summary>
        /// On success the result text is shown, saving is disabled until the next refresh, and the
        /// lookup results are cleared; the entered parameters remain.
        /// </summary>
        void Master_StopCheckCompleted(object sender, BelmeRa.MastersRef.StopCheckCompletedEventArgs e)
        {
            _MastersSrvClient.StopCheckCompleted -= new EventHandler<BelmeRa.MastersRef.StopCheckCompletedEventArgs>(Master_StopCheckCompleted);

            if (e.Error != null)
            {
                ExceptionType? etReturn = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                layoutOperations.AllowSaving = false;
                ClearData();
            }
        }

        /// <summary>
        /// Replaces the stopped-slip grid with the full list from the service; the loading panel is
        /// turned off whatever the outcome.
        /// </summary>
        void Master_GetAllStoppedSlipCompleted(object sender, BelmeRa.MastersRef.GetAllStoppedSlipCompletedEventArgs e)
        {
            _MastersSrvClient.GetAllStoppedSlipCompleted -= new EventHandler<BelmeRa.MastersRef.GetAllStoppedSlipCompletedEventArgs>(Master_GetAllStoppedSlipCompleted);

            if (e.Error != null)
            {
                ExceptionType? etReturn = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                BelmeRa.Model.ListContainer objListSource = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                List<ChqStopSC> StoppedSlipsList = objListSource.GetSourceOfType<List<ChqStopSC>>(0);
                this.dgvSlipStopped.ItemsSource = StoppedSlipsList;
            }
            this.dgvSlipStopped.ShowLoadingPanel = false;
        }

        /// <summary>
        /// Fills the cancel-reason combo from the first ComboBoxSource in the container.
        /// </summary>
        void _MastersSrvClient_GetCancelComboListCompleted(object sender, BelmeRa.MastersRef.GetCancelComboListCompletedEventArgs e)
        {
            _MastersSrvClient.GetCancelComboListCompleted -= new EventHandler<BelmeRa.MastersRef.GetCancelComboListCompletedEventArgs>(_MastersSrvClient_GetCancelComboListCompleted);

            if (e.Error != null)
            {
                ExceptionType? etReturn = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                BelmeRa.Model.ListContainer objListSource = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                this.cboCancelReason.ItemsSource = objListSource.GetSourceOfType<ComboBoxSource>(0);
            }
        }

        #endregion Service Events

        #region Interface members

        /// <summary>
        /// Returns null because this screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Export parameters are the mode and the firm number of the current parameter object.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(CurrWindowType, StopSlipParamSC.NFIRMNUMBER);
        }

        /// <summary>
        /// Removes the refresh and stopped-slip handlers, aborts the client, detaches the grid,
        /// button and tab handlers, and then drops the references to the controls. Setting
        /// StopSlipParamSC to null also unbinds layoutGroup.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.GetStopSlipCompleted -= new EventHandler<BelmeRa.MastersRef.GetStopSlipCompletedEventArgs>(Master_GetStopSlipCompleted);
                _MastersSrvClient.GetAllStoppedSlipCompleted -= new EventHandler<BelmeRa.MastersRef.GetAllStoppedSlipCompletedEventArgs>(Master_GetAllStoppedSlipCompleted);
                _MastersSrvClient.Abort();
            }

            dgvSlipIssued.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvSlipIssued_CurrentItemChanged);
            btnGetAllStoppedSlips.Click -= new System.Windows.RoutedEventHandler(BtnGetAllStoppedSlips_Click);
            this.dgvMarkets.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvInst_CurrentItemChanged);
            this.cntrlBackStage.SelectedTabChanged -= new RibbonPropertyChangedEventHandler(CntrlBackStage_SelectedTabChanged);
            dgvMarkets.ItemsSourceChanged -= new ItemsSourceChangedEventHandler(DgvInst_ItemsSourceChanged);

            CurrWindowType = BelmeRa.Model.WindowType.NONE;
            StopSlipParamSC = null;

            layoutOperations = null;
            cboDP = null;
            txtFromSlip = null;
            txtToSlip = null;
            dteStopAppDate = null;
            txtStopAppTo = null;
            txtToDate = null;
            txtFromDate = null;
            txtNet = null;
            txtCharges = null;
            txtExpDate = null;
            txtBookNo = null;
            txtBOID = null;
            txtBOName = null;
            ctrlSignatures = null;
            viewSlipIssued = null;
            dgvSlipIssued = null;
            btnGetAllStoppedSlips = null;
            viewSlipStopped = null;
            dgvSlipStopped = null;
            tabInstruction = null;
            tabInfo1 = null;
            tabInfo2 = null;
            tabInfo3 = null;
            cntrlBackStage = null;
            viewMarkets = null;
            dgvMarkets = null;
            txtExpName = null;
            txtUsername = null;
            txtOption = null;
        }

        /// <summary>
        /// Returns the window title and, as a side effect, sets TitleHint; other modes return an
        /// empty title and leave the hint unchanged.
        /// </summary>
        public string GetTitle()
        {
            switch (CurrWindowType)
            {

                case WindowType.Slip_Stop:
                    this.TitleHint = "Enter slip details in order to stop.";
                    return "Slip Stop";
                case WindowType.Slip_Destroy:
                    this.TitleHint = "Enter slip details in order to destroy.";
                    return "Slip Destroy";
                default:
                    return string.Empty;
            }
        }

        public Operations GetCRUDControl()
        {
            return layoutOperations;
        }

        /// <summary>
        /// Must run before the operations bar is used, because it connects refresh, save, validate
        /// and clear to this screen's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            layoutOperations.RefreshFunc = FillSlipDetails;
            layoutOperations.SaveFunc = SaveMasterData;
            layoutOperations.ValidateFunc = PopulateData;
            layoutOperations.ClearFunc = InitializeMaster;
        }

        #endregion Interface members

        /// <summary>
        /// Initial focus goes to the depository combo for multi-depository companies and to the
        /// stop option otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else
                {
                    return this.optStop;
                }
            }
        }
    }
}
