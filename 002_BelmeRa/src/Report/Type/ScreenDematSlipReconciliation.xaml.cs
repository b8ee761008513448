/*
 * Runs a demat slip report screen in one of two modes, chosen by the window type passed in: a
 * reconciliation summary or an error detail list. The CRUD control's Refresh calls _FillParameter,
 * which checks the dates, sets the file type and starts an async service call. The completion
 * handler deserializes the result into the grid, locks the filters and builds the print header
 * from the parameter, the selected file type's label and the row count. The parameter lives in
 * DataContext so bound controls share it. Clear unlocks the filters, and Dispose aborts the client
 * and drops its handler and control references.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Reports.Main_Reports.ClientDet;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;

namespace BelmeRa.Report.Type
{
    public partial class ScreenDematSlipReconciliation : BaseControl, IBaseControl
    {
        #region Global Declaration

        /// <summary>
        /// Selects the mode: ScreenDematSlipErrorReport shows detail rows, and the other types show
        /// summary rows. It is also sent to the service with each request.
        /// </summary>
        private WindowType _vCurrWindowType;

        //  စကရင်အားလုံးမှအသုံးပြုမည့် Service Instance တစ်ခုကိုသာ ကြေငြာရပါမည်။
        private MainReportSrvClient _MainReportSourceClient;

        /// <summary>
        /// Holds the file type from the most recent chkClickCheck call. _FillParameter sends its
        /// instruction code when any of the four file checkboxes is selected.
        /// </summary>
        private Instructions _FileType;
        /// <summary>
        /// Label for the chosen file type, set by chkClickCheck and shown in the print header's row
        /// count line.
        /// </summary>
        string _PrintingBookName = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Subscribes to the service's completion event once, so each later refresh only starts a
        /// call. It then hides the BO-wise, instruction type and date type controls in error mode,
        /// and seeds the grid with an empty list of the row type the mode will show.
        /// </summary>
        public ScreenDematSlipReconciliation(WindowType vCurrWindowType, DematSlipReconciliationParam mDematSlipReconciliationParam)
        {
            InitializeComponent();
            // Fills cmbDateType before the mode logic can collapse it, so the items exist
            // whichever mode runs.
            InitializeFileType();
            //   စကရင်အစတွင် Service Instance အရင် အတူတူကြေငြာရပါမည်။
            _MainReportSourceClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSourceClient.GetDematSlipSummaryCompleted += new EventHandler<GetDematSlipSummaryCompletedEventArgs>(_MainReportSrvClient_GetDematSlipSummaryCompleted);
            _vCurrWindowType = vCurrWindowType;
            _DematSlipReconciliationParam = new DematSlipReconciliationParam() { NInstMode = -1 };
            // The caller's parameter replaces the default just built and becomes the DataContext
            // through the property setter.
            _DematSlipReconciliationParam = mDematSlipReconciliationParam;
            if (_vCurrWindowType == WindowType.ScreenDematSlipErrorReport)
            {
                rdbBOWise.Visibility = System.Windows.Visibility.Collapsed;
                LayoutItem_InstType.Visibility = System.Windows.Visibility.Collapsed;
                cmbDateType.Visibility = System.Windows.Visibility.Collapsed;
                // Print and Export stay off until a result arrives, since there is nothing to
                // output yet.
                crudCustomReport.SetEnable(ButtonType.Print, false);
                crudCustomReport.SetEnable(ButtonType.Export, false);

                List<DematSlipReconciliationDetailSC> _DematSlipReconciliationDataList = new List<DematSlipReconciliationDetailSC>();
                dgvScreenDematSlipReconciliation.ItemsSource = _DematSlipReconciliationDataList;
            }
            else
            {
                rdbBOWise.Visibility = System.Windows.Visibility.Visible;
                LayoutItem_InstType.Visibility = System.Windows.Visibility.Visible;
                cmbDateType.Visibility = System.Windows.Visibility.Visible;
                crudCustomReport.SetEnable(ButtonType.Print, false);
                crudCustomReport.SetEnable(ButtonType.Export, false);

                List<DematSlipReconciliationSummarySC> _DematSlipReconciliationDataList = new List<DematSlipReconciliationSummarySC>();
                dgvScreenDematSlipReconciliation.ItemsSource = _DematSlipReconciliationDataList;
            }

        }

        #endregion  Constructor End

        #region Properties
        //  Screen Level Property

        public DematSlipReconciliationParam _DematSlipReconciliationParam
        {

            // Returns null if DataContext holds any other type, so code using this property
            // depends on the constructor having set it.
            get { return this.DataContext as DematSlipReconciliationParam; }
            set { this.DataContext = value; }
        }


        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, so the grid and this property always
        /// refer to the same list.
        /// </summary>
        public IList _DematSlipReconciliationDataList
        {
            get
            {

                return this.dgvScreenDematSlipReconciliation.ItemsSource as IList;
            }

            set
            {
                this.dgvScreenDematSlipReconciliation.ItemsSource = value;
                // A non-empty result locks the branch filters so they stay matched to the rows
                // shown. A null or empty value unlocks them.
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetControlEnable(false);
                        crudCustomReport.SetEnable(ButtonType.Print, false);
                        crudCustomReport.SetEnable(ButtonType.Export, false);
                    }
                    else
                    {
                        SetControlEnable(true);
                    }
                }
                else
                    SetControlEnable(true);

                // These run for every value, null included. A caller that wants Print and Export
                // off, such as _ClearAll, must disable them after assigning.
                crudCustomReport.SetEnable(ButtonType.Print, true);
                crudCustomReport.SetEnable(ButtonType.Export, true);
            }
        }


        void SetControlEnable(bool pIsEnable)
        {
            // Finds the sub-branch control by its name and sets its enabled state, then sets
            // whether brnFamily can be edited.
            MyControlManager.IsEnabled(this, "cmbSunBrCode", pIsEnable);
            brnFamily.IsEditable = pIsEnable;
        }

        #endregion  Properties 

        #region Functions


        /// <summary>
        /// Used as the CRUD Refresh function. It returns false without calling the service when the
        /// range is reversed. For example, a to date one day before the from date makes Compare
        /// negative.
        /// </summary>
        private bool _FillParameter()
        {
            if (DateTime.Compare(_DematSlipReconciliationParam.DTODATE, _DematSlipReconciliationParam.DFROMDATE) < 0)
            {
                ShowInformation("Invalid date range.");
                return false;
            }
            // Set before the async call starts. The completion handler clears it on both success
            // and error.
            IsLoading = true;
            if (chkMasterFile.IsSelected || chkDematSlip.IsSelected || chkFreezStock.IsSelected || chkTransFile.IsSelected)
            {
                // _FileType keeps its last value even if the box that set it is no longer
                // selected. The code sends it whenever at least one box is selected, and 0 when
                // none are.
                this._DematSlipReconciliationParam.NFILETYPE = _FileType.GetInstructionCode();
            }
            else
            {
                this._DematSlipReconciliationParam.NFILETYPE = 0;
            }

            _MainReportSourceClient.GetDematSlipSummaryAsync(this._DematSlipReconciliationParam, _vCurrWindowType);

            return true;
        }

        /// <summary>
        /// Used as the CRUD Clear function to undo the locking done when a result loads. It always
        /// returns true.
        /// </summary>
        private bool _ClearAll()
        {
            chkTransFile.IsEnabled = true;
            chkFreezStock.IsEnabled = true;
            chkDematSlip.IsEnabled = true;
            chkMasterFile.IsEnabled = true;

            chkMasterFile.IsSelected = false;
            chkDematSlip.IsSelected = false;
            chkFreezStock.IsSelected = false;
            chkTransFile.IsSelected = false;
            // Assigning null runs the property setter, which unlocks the branch controls and
            // enables Print and Export. The next two lines turn those buttons off again.
            _DematSlipReconciliationDataList = null;

            crudCustomReport.SetEnable(ButtonType.Print, false);
            crudCustomReport.SetEnable(ButtonType.Export, false);

            this.brnFamily.ClearBranch();
            (cmbDateType as Control).IsEnabled = true;
            // Returns focus to the first file checkbox, the same control as
            // DefaultFocusableControl.
            BaseControl.SetFocus(chkMasterFile.FocusableControl);
            return true;
        }

        #endregion Functions  End

        #region  V10.6 Exception Handling Updation End <Form,BaseControl,ScreenContentControl>
        //  Function Name    - _MainReportSrvClient_GetDematSlipSummaryCompleted
        //  Function Use     - This function handles the completion of the GetDematSlipSummaryAsync call
        //  Function Return Value - void   
        //  Function Arguments - sender , e 
        //  Function Arguments Details - object , GetDematSlipSummaryCompletedEventArgs 
        //  Function Create Date - 11/08/2016 (dd/MM/yyyy)
        //  Function Last Modified Date - -
        private void _MainReportSrvClient_GetDematSlipSummaryCompleted(object sender, GetDematSlipSummaryCompletedEventArgs e)
        {
            // Cleared first, so the loading state ends even when the call fails.
            IsLoading = false;

            if (e.Error != null)
            {
                // After the error is shown, the filters are reset to defaults and the grid is
                // emptied.
                var ret = this.ShowServiceError(e.Error);
                chkDematSlip.IsSelected = false;
                chkFreezStock.IsSelected = false;
                chkMasterFile.IsSelected = false;
                chkTransFile.IsSelected = false;
                _DematSlipReconciliationDataList = null;
                rdbBOWise.IsChecked = false;
                brnFamily.ClearBranch();
                cmbDateType.SelectedIndex = 0;
                return;
            }


            // Removing the old columns lets the grid auto-generate new ones for the new row type,
            // which raises the AutoGeneratingColumn handler for each column.
            dgvScreenDematSlipReconciliation.Columns.Clear();

            // The service returns a compressed, serialized list container, and the row list is
            // taken from it by type.
            ListContainer oListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (_vCurrWindowType == WindowType.DematSlipReconciliation)
            {


                // Assigning through the property locks the branch filters when rows come back.
                // SetPrintName must run after this, because it reads the new row count.
                _DematSlipReconciliationDataList = oListContainer.GetSourceOfType<List<DematSlipReconciliationSummarySC>>();

                chkFreezStock.IsEnabled = false;
                chkTransFile.IsEnabled = false;
                chkDematSlip.IsEnabled = false;
                chkMasterFile.IsEnabled = false;
                (cmbDateType as Control).IsEnabled = false;
                SetPrintName();
            }
            else
            {
                // Every window type other than DematSlipReconciliation gets detail rows. This
                // differs from the constructor's check, which tests for
                // ScreenDematSlipErrorReport.
                _DematSlipReconciliationDataList = oListContainer.GetSourceOfType<List<DematSlipReconciliationDetailSC>>();

                chkFreezStock.IsEnabled = false;
                chkTransFile.IsEnabled = false;
                chkDematSlip.IsEnabled = false;
                chkMasterFile.IsEnabled = false;
                (cmbDateType as Control).IsEnabled = false;
                SetPrintName();
            }


        }

        //  Function Name    - Dispose
        //  Function Use     - This function used to dispose all services and clear all events 
        //  Function Return Value - void   
        //  Function Arguments - - 
        //  Function Arguments Details - 
        //  Function Create Date - 19/08/2016 (dd/MM/yyyy)
        //  Function Last Modified Date - -
        public void Dispose()
        {
            if (_MainReportSourceClient != null)
            {
                // Abort ends any pending call, and removing the handler stops a late completion
                // from reaching this control.
                _MainReportSourceClient.Abort();
                _MainReportSourceClient.GetDematSlipSummaryCompleted -= new EventHandler<GetDematSlipSummaryCompletedEventArgs>(_MainReportSrvClient_GetDematSlipSummaryCompleted);
                _MainReportSourceClient = null;
            }

            // Removes the checkbox and grid handlers so the control can be collected. The
            // references are then nulled, so the control cannot be used after this call.
            chkMasterFile.CheckChanged -= new Action<MyLine, bool>(chkClickCheck);
            dgvScreenDematSlipReconciliation.AutoGeneratingColumn -= new DevExpress.Xpf.Grid.AutoGeneratingColumnEventHandler(dgvScreenDematSlipReconciliation_AutoGeneratingColumn);

            _DematSlipReconciliationDataList = null;
            _DematSlipReconciliationParam = null;

            brnFamily = null;
            cmbSunBrCode = null;
            this.cmbDateType = null;
            rdbBOWise = null;
            crudCustomReport = null;
            dgvScreenDematSlipReconciliation = null;
            tblScreenDematSlipReconciliation = null;
            dteDateBefor = null;
            dteDateAfter = null;
            LayoutItem_InstType = null;
            chkDematSlip = null;
            chkFreezStock = null;
            chkMasterFile = null;
            chkTransFile = null;
            _PrintingBookName = null;

        }
        #endregion

        #region  V10.6 Function Header Format - ScreenContentControlWithCRUD
        //  Function Name    - GetTitle
        //  Function Use     - SetTabHeader must be called to Set tab header.
        //  Function Return Value - string   
        //  Function Arguments - - 
        //  Function Arguments Details - 
        //  Function Create Date - 09/11/2013 (DD/MM/YYYY)
        //  Function Last Modified Date - -
        public string GetTitle()
        {
            // Also sets the tab header from the mode, so calling it for the title updates the tab
            // as well.
            string mTitle;
            if (_vCurrWindowType == WindowType.ScreenDematSlipErrorReport)
            {
                base.TabHeader = "Screen Demat Slip";
                mTitle = "Screen Demat Slip";
                return mTitle;
            }
            else
            {
                base.TabHeader = "Screen Demat Slip Reconciliation Report";
                mTitle = "Screen Demat Slip Reconciliation Report";
                return mTitle;
            }
        }

        //  Function Name    - GetCRUDControl
        //  Function Use     - return its CRUDControl to Main Form for making doCRUD,clear,refresh,delete
        //  Function Return Value - CRUDControl   
        //  Function Arguments - -
        //  Function Arguments Details - - 
        //  Function Create Date - 16.05.2016 (dd/MM/yyyy)
        //  Function Last Modified Date - -
        public Operations GetCRUDControl()
        {
            return this.crudCustomReport;
        }

        //  Function Name    - GetBackStageControl
        //  Function Use     - return its BackStage control to Main Form (this screen has none)
        //  Function Return Value - MyBackStage   
        //  Function Arguments - -
        //  Function Arguments Details - - 
        //  Function Create Date - 20.02.2017 (dd/MM/yyyy)
        //  Function Last Modified Date - -
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        //  Function Name    - IntializeCRUD
        //  Function Use     - This function must be called to Initialize Do-CRUD operation's events
        //  Function Return Value - -   
        //  Function Arguments - -
        //  Function Arguments Details - - 
        //  Function Create Date - 17/09/2013 (DD/MM/YYYY)
        //  Function Last Modified Date - -
        public void IntializeCRUD()
        {
            // Links the shared CRUD buttons to this screen. Refresh runs the query and Clear
            // resets the filters.
            crudCustomReport.RefreshFunc = _FillParameter;
            crudCustomReport.ClearFunc = _ClearAll;
        }

        //  Function Name    - DefaultFocusableControl
        //  Function Use     - This Property will be used to Set Focus on Controls at the Starting time of Screen and  after cancel invoice process
        //  Function Return Value - Control   
        public Control DefaultFocusableControl
        {
            get { return this.chkMasterFile.FocusableControl; }
        }

        //  Function Name    - GetExcelParameters
        //  Function Use     - return filter parameters of current screen to Base control for exporting
        //  Function Return Value - filter parameters (if there's no parameter,return null)  
        //  Function Arguments - -
        //  Function Arguments Details - - 
        //  Function Create Date - 14/09/2013 (dd/MM/yyyy)
        //  Function Last Modified Date - -
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


        #region Functions

        /// <summary>
        /// Parses the sender's Tag as an Instructions name, ignoring case, and keeps it for the
        /// next refresh. An Instructions value with no case here leaves the previous label in
        /// place.
        /// </summary>
        void chkClickCheck(MyLine sender, bool recheck)
        {
            _FileType = (Instructions)Enum.Parse(typeof(Instructions), sender.Tag.ToString(), true);
            switch (_FileType)
            {
                case Instructions.Dematstock:
                    {
                        _PrintingBookName = "DSA Missing Report";
                        break;
                    }
                case Instructions.Freezedstock:
                    {
                        _PrintingBookName = "Freeze Stock Missing Report";
                        break;
                    }
                case Instructions.TransactionFile:
                    {
                        _PrintingBookName = "Transaction Missing Report";
                        break;
                    }
                case Instructions.MasterFile:
                    {
                        _PrintingBookName = "Master Missing Report";
                        break;
                    }
            }
        }
        /// <summary>
        /// Sets the regex mask to [0-9]* with the mask used as the display format for four number
        /// fields. Other columns keep their default settings.
        /// </summary>
        private void dgvScreenDematSlipReconciliation_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            DevExpress.Xpf.Grid.GridColumn oGridColumn = (DevExpress.Xpf.Grid.GridColumn)e.Column;

            // A fresh settings object is made for each column, so no two columns share an editor
            // settings instance.
            TextEditSettings oTextEditSettings = new TextEditSettings();

            if (oGridColumn != null && (oGridColumn.FieldName == "CBeneTransactionNumber" || oGridColumn.FieldName == "CBeneRareNumber"))
            {

                oTextEditSettings.Mask = "[0-9]*";
                oTextEditSettings.MaskType = DevExpress.Xpf.Editors.MaskType.RegEx;
                oTextEditSettings.MaskUseAsDisplayFormat = true;

                oGridColumn.EditSettings = oTextEditSettings;
            }
            else if (oGridColumn != null && (oGridColumn.FieldName == "CDPAccNumber" || oGridColumn.FieldName == "CRareDPAccNumber"))
            {

                oTextEditSettings.Mask = "[0-9]*";
                oTextEditSettings.MaskType = DevExpress.Xpf.Editors.MaskType.RegEx;
                oTextEditSettings.MaskUseAsDisplayFormat = true;

                oGridColumn.EditSettings = oTextEditSettings;
            }
        }

        #endregion

        /// <summary>
        /// Adds four entries. Each has a value string and a display label.
        /// </summary>
        private void InitializeFileType()
        {
            ComboBoxSource oComboBoxSource = new ComboBoxSource();

            oComboBoxSource.Add(new ComboBoxData() { CValueMember = "MasterFile", DisplayMember = "Master File" });
            oComboBoxSource.Add(new ComboBoxData() { CValueMember = "Dematstock", DisplayMember = "Demat Stock" });
            oComboBoxSource.Add(new ComboBoxData() { CValueMember = "Freezedstock", DisplayMember = "Freezed Stock" });
            oComboBoxSource.Add(new ComboBoxData() { CValueMember = "TransferNote", DisplayMember = "Transfer Note" });
            cmbDateType.ItemsSource = oComboBoxSource;
        }

        /// <summary>
        /// Builds a multi-line print header: the title and date range, the branch code and name,
        /// then the row count labelled with the file type. For example, 12 rows with Demat Stock
        /// chosen gives "Row Count (DSA Missing Report) : 12".
        /// </summary>
        private void SetPrintName()
        {
            string mReportTitle = (_vCurrWindowType == WindowType.ScreenDematSlipErrorReport) ? "Demat Slip Error Report" : "Demat Slip Reconciliation Report";
            string CustomReportHeader = String.Format("{0} ({1} - {2}){3}", mReportTitle,
                _DematSlipReconciliationParam.DFROMDATE.ToString("dd/MM/yyyy"), _DematSlipReconciliationParam.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine);

            CustomReportHeader += String.Concat("Branch : ", _DematSlipReconciliationParam.CBRANCHCODE, ", ", _DematSlipReconciliationParam.CBRANCHNAME, Environment.NewLine,
                "Row Count (", _PrintingBookName, ") : ", _DematSlipReconciliationDataList.Count, Environment.NewLine);

            // Only the reconciliation mode adds a Type line, since cmbDateType is hidden in error
            // mode.
            if (_vCurrWindowType == WindowType.DematSlipReconciliation)
            {
                CustomReportHeader += string.Format("Type : {0}{1}", Convert.ToString(cmbDateType.SelectedItem), Environment.NewLine);
            }
            // Finds the company whose firm number matches the parameter and adds its DP ID as the
            // last header line.
            var selectedCompany = Data.Companies.Where(item => item.NFIRMNUMBER == _DematSlipReconciliationParam.NFIRMNUMBER).FirstOrDefault();
            CustomReportHeader += String.Format("DP ID : {0}", selectedCompany.NDPID);

            tblScreenDematSlipReconciliation.CustomReportHeader = CustomReportHeader;
        }
    }
}
