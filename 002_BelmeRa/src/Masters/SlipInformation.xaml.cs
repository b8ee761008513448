/*
 * Looks up one slip by its number and shows its details, cheque stops and per-instruction lists.
 * Pressing Enter in the slip-number box runs its validation, and a passing value starts an
 * asynchronous service call with the chosen firm, DP id, current user and financial year. Any edit
 * to the number first clears the previous slip and tab lists. When the call completes, the
 * response is deserialized into a container whose parts are bound to the layout, the cheque-stop
 * grid and the Tag of each of four instruction tabs. Selecting a tab rebinds the detail grid to
 * that tab's list.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.Model.Masters.SlipInformation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using MyControlManager = AppControls.MyControlManager;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SlipInformation.xaml
    /// </summary>        
    public partial class SlipInformation : BaseControl, IBaseControl
    {

        /// <summary>
        /// Service client created in the constructor; its completion event is how results reach
        /// this form, and Dispose aborts it and detaches that handler.
        /// </summary>
        MastersSrvClient Master;

        /// <summary>
        /// InitializeComponent runs first because the later steps reach named controls. Assigning
        /// an empty SlipInfoSC gives the layout bindings a non-null context before any fetch.
        /// </summary>
        public SlipInformation()
            : base()
        {

            this.InitializeComponent();

            this.Master = ServiceFactory.GetMastersSrvClient();
            this.Master.GetSlipInfoByNoCompleted += new EventHandler<GetSlipInfoByNoCompletedEventArgs>(this.Master_GetSlipInfoByNoCompleted);
            this.ChangeControlStatus(false);
            this.SlipInfo = new SlipInfoSC();
        }

        #region IBaseControl Members

        /// <summary>
        /// The slip is kept as layoutControl1's DataContext rather than in a field, so assigning it
        /// rebinds every field in the layout at once; the getter casts whatever the DataContext
        /// holds.
        /// </summary>
        public SlipInfoSC SlipInfo
        {
            get { return (SlipInfoSC)this.layoutControl1.DataContext; }
            set { this.layoutControl1.DataContext = value; }
        }


        /// <summary>
        /// Multi-DP companies start on the DP combo; the others start on the DP id text box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP == true)
                    return this.cmbDP;
                else
                    return this.txtDpId;
            }
        }
        #endregion

        #region Procedure Code

        /// <summary>
        /// Enables or disables the form's controls through MyControlManager under this form's menu
        /// code; the constructor starts it disabled.
        /// </summary>
        private void ChangeControlStatus(bool enable)
        {
            MyControlManager.IsEnabled(this, MenuCode.SlipInformation, enable);
        }

        /// <summary>
        /// Toggles both grids' loading panels and the base IsLoading flag together, so the busy
        /// state shows the same everywhere.
        /// </summary>
        private void SetLoading(bool loading)
        {

            if (loading == true)
            {


                this.dgvChqStop.ShowLoadingPanel = true;
                this.dgvSlipDetails.ShowLoadingPanel = true;

                base.IsLoading = true;
            }

            else
            {

                this.dgvChqStop.ShowLoadingPanel = false;
                this.dgvSlipDetails.ShowLoadingPanel = false;
                base.IsLoading = false;
            }
        }

        /// <summary>
        /// With no tab selected the result is All. Otherwise the selected tab's Tag text is parsed
        /// case-insensitively into Instructions, and text matching no member raises
        /// InvalidCastException.
        /// </summary>
        private Instructions GetSlipType()
        {

            if (this.backstageView.SelectedTab == null)
                return Instructions.All;

            Instructions SlipType;
            if (Enum.TryParse(this.backstageView.SelectedTab.Tag.ToString(), true, out SlipType) == false)
                throw new InvalidCastException("Invalid Enum Conversion");

            return SlipType;
        }

        /// <summary>
        /// Convert.ToInt64 throws on text that is not a whole number in Int64 range, before any
        /// service call is made. The DP id is trimmed, the trailing null is the call's user state,
        /// and the answer arrives in Master_GetSlipInfoByNoCompleted.
        /// </summary>
        private void FetchData()
        {
            this.SetLoading(true);
            long SlipNo = Convert.ToInt64(this.txtSlipNo.Text);
            int FirmNo = this.cmbDP.SelectedFirmNumber;

            this.Master.GetSlipInfoByNoAsync(FirmNo, SlipNo, this.txtDpId.Text.Trim(), DefaultValue.CurrentUser, Company.Current.CFINANCIALYEAR, null);
        }

        /// <summary>
        /// All four tabs are enabled first, then each is disabled if its Tag, the list from the
        /// last fetch, is null. Each tab with data binds the detail grid and sets its own index in
        /// the order 0 on-market, 1 off-market, 2 early pay-in, 3 inter-depository. The last tab
        /// with data therefore stays selected: if only off-market and early pay-in hold lists, the
        /// index ends at 2 and the grid shows early pay-in rows.
        /// </summary>
        private void EnableTabs()
        {

            this.tbSOnMarket.IsEnabled = true;
            this.tbSOffMarket.IsEnabled = true;
            this.tbInterDepository.IsEnabled = true;
            this.tbSEarlyPayIn.IsEnabled = true;

            if (this.tbSOnMarket.Tag == null)
                this.tbSOnMarket.IsEnabled = false;
            else
            {
                this.Tab_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tbSOnMarket));
                this.backstageView.SelectedTabIndex = 0;
            }

            if (this.tbSOffMarket.Tag == null)
                this.tbSOffMarket.IsEnabled = false;
            else
            {

                this.Tab_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tbSOffMarket));
                this.backstageView.SelectedTabIndex = 1;

            }

            if (this.tbSEarlyPayIn.Tag == null)
                this.tbSEarlyPayIn.IsEnabled = false;
            else
            {

                this.Tab_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tbSEarlyPayIn));
                this.backstageView.SelectedTabIndex = 2;
            }

            if (this.tbInterDepository.Tag == null)
                this.tbInterDepository.IsEnabled = false;
            else
            {

                this.Tab_SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(null, this.tbInterDepository));
                this.backstageView.SelectedTabIndex = 3;
            }
        }

        /// <summary>
        /// Resets the slip to an empty one and clears every tab list and the detail grid, so
        /// details of the previous slip are not shown beside a new number.
        /// </summary>
        private void ReInitializeTabsData()
        {

            this.SlipInfo = new SlipInfoSC();
            this.tbSOnMarket.Tag = null;
            this.tbSOffMarket.Tag = null;
            this.tbInterDepository.Tag = null;
            this.tbSEarlyPayIn.Tag = null;
            this.dgvSlipDetails.ItemsSource = null;
        }

        /// <summary>
        /// Runs on every change to the slip number, so results are cleared as soon as typing
        /// starts.
        /// </summary>
        private void TxtSlipNo_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            this.ReInitializeTabsData();
        }

        /// <summary>
        /// Enter forces validation; the returned flag is not used, because the Validate handler
        /// starts the fetch itself.
        /// </summary>
        private void TxtSlipNo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                bool boo = this.txtSlipNo.DoValidate();
            }
        }

        /// <summary>
        /// A fetch starts only when the slip-number check passes and the update source is Immediate
        /// or ValueChanged. Other validation sources never trigger a service call.
        /// </summary>
        private void TxtSlipNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (MyValidationHelper.IsValidString(e, "Slip No."))
            {

                if (e.UpdateSource == UpdateEditorSource.Immediate || e.UpdateSource == UpdateEditorSource.ValueChanged)
                {
                    this.FetchData();
                }
            }
        }

        /// <summary>
        /// Columns are cleared before rebinding so that columns for the previous list's element
        /// type are not kept, since each tab holds a different type. NewValue is taken as a
        /// MyTabItem, and its Tag becomes the new source.
        /// </summary>
        private void Tab_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {

            this.dgvSlipDetails.Columns.Clear();
            this.dgvSlipDetails.ItemsSource = null;
            this.dgvSlipDetails.ItemsSource = (e.NewValue as MyTabItem).Tag;
        }

        /// <summary>
        /// Runs after each rebinding. Columns named CQTY or CMKT_QTY get a numeric mask that is
        /// also used as the display format; each column gets its own settings instance.
        /// </summary>
        private void DgvInstructions_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {

            if (e.NewItemsSource != null)
            {
                var Col = this.dgvSlipDetails.Columns;

                foreach (GridColumn c in Col)
                {
                    if (c.FieldName == "CQTY")
                    {



                        TextEditSettings TxtSettings = new TextEditSettings()
                        {
                            MaskType = MaskType.Numeric,
                            Mask = "0 ",
                            MaskUseAsDisplayFormat = true
                        };

                        c.EditSettings = TxtSettings;
                    }
                    else if (c.FieldName == "CMKT_QTY")
                    {



                        TextEditSettings TxtSettings = new TextEditSettings()
                        {
                            MaskType = MaskType.Numeric,
                            Mask = "0 ",
                            MaskUseAsDisplayFormat = true
                        };

                        c.EditSettings = TxtSettings;
                    }
                }
            }
        }

        #endregion

        #region Service Event Handler

        /// <summary>
        /// An error is passed to the service-error message helper. A result is deserialized into a
        /// ListContainer, and each part is read by its type at index 0. The tab Tags must be set
        /// before EnableTabs, because it reads them to choose which tabs to enable and bind. After
        /// binding the cheque stops, focus moves to tvwmView3.
        /// </summary>
        private void Master_GetSlipInfoByNoCompleted(object sender, GetSlipInfoByNoCompletedEventArgs e)
        {
            List<ChqStopSC> ChqStops = null;

            if (e.Error != null)
            {
                ExceptionType? ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                this.SetLoading(false);
            }
            else if (e.Result != null)
            {
                ListContainer Container = Decompressor.DeSerialize<ListContainer>(e.Result);

                ChqStops = Container.GetSourceOfType<List<ChqStopSC>>(0);
                this.SlipInfo = Container.GetSourceOfType<SlipInfoSC>(0);

                this.tbSOnMarket.Tag = Container.GetSourceOfType<List<OnMarketSC>>(0);
                this.tbSOffMarket.Tag = Container.GetSourceOfType<List<OffMarketSC>>(0);
                this.tbInterDepository.Tag = Container.GetSourceOfType<List<InterdepositorySC>>(0);
                this.tbSEarlyPayIn.Tag = Container.GetSourceOfType<List<EarlyPayInSC>>(0);

                this.EnableTabs();

                this.dgvChqStop.ItemsSource = ChqStops;

                bool boo = this.tvwmView3.Focus();

            }
            // Clears the loading state on every path, including a completed call with neither
            // error nor result.
            this.SetLoading(false);
        }

        #endregion

        /// <summary>
        /// Returns null; this form provides no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null; this form provides no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #region IDisposable Members

        /// <summary>
        /// Aborts the service client, detaches the completion handler and the control event
        /// handlers, then drops the slip and the control references.
        /// </summary>
        public void Dispose()
        {
            if (this.Master != null)
                this.Master.Abort();

            this.Master.GetSlipInfoByNoCompleted -= new EventHandler<GetSlipInfoByNoCompletedEventArgs>(this.Master_GetSlipInfoByNoCompleted);

            this.txtSlipNo.EditValueChanging -= this.TxtSlipNo_EditValueChanging;
            this.txtSlipNo.KeyDown -= this.TxtSlipNo_KeyDown;
            this.txtSlipNo.Validate -= this.TxtSlipNo_Validate;

            this.backstageView.SelectedTabChanged -= this.Tab_SelectedTabChanged;
            this.dgvSlipDetails.ItemsSourceChanged -= this.DgvInstructions_ItemsSourceChanged;

            this.SlipInfo = null;
            this.cmbDP = null;
            this.txtClientId = null;
            this.txtSlipNo = null;
            this.txtMarketValue = null;
            this.txtMarketSecurity = null;
            this.txtSlipDescription = null;
            this.txtTrxNo = null;
            this.txtISINCode = null;
            this.txtSlipStatus = null;
            this.txtSlipType = null;

            this.txtSlipDate = null;
            this.txtExecDate = null;
            this.txtDistance = null;
            this.txtExecTime = null;
            this.txtExecType = null;
            this.txtBalanceSl = null;
            this.SlipInfoSignatures = null;

            this.dgvChqStop = null;
            this.tvwmView4 = null;
            this.tbSOnMarket = null;
            this.tbSOffMarket = null;
            this.tbSEarlyPayIn = null;
            this.tbInterDepository = null;
            this.backstageView = null;
            this.tvwmView3 = null;
            this.dgvSlipDetails = null;
            this.txtHoldingWithEy = null;
            this.txtHoldingWithUs = null;
            this.txtNoOfQty = null;
            this.txtSysClosingBal = null;
            this.txtState = null;
            this.txtType = null;
            this.txtPostingNo = null;
            this.txtEarlyPayId = null;
            this.txtInterdepoId = null;
            this.txtDPSlipPrefix = null;

        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Fixed title for this form.
        /// </summary>
        public string GetTitle()
        {
            return "Slip Information";
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Returns null; this form has no CRUD operations control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Empty body; the form has no CRUD setup.
        /// </summary>
        public void IntializeCRUD()
        {
        }


        #endregion
    }
}
