/*
 * Handles the parameter side of the export screen. A string key for each export tab selects which
 * fields of the shared criteria object _CommonFileUploadSC go back to their defaults. The ribbon
 * tab-change handler reads the check boxes under the backstage to decide whether to load a tab's
 * stored defaults and which combo-box data to attach. Check boxes are read and written through the
 * EditValue strings "1" and "0", and both the handler and SetAllTabSelection skip the first check
 * box found under the backstage. Editors bind two-way to the same criteria object, and three grids
 * re-fit their columns when their items source is replaced.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Export;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
namespace BelmeRa.File.Export
{
    /// <summary>
    /// Interaction logic for CommonFileUpload.xaml
    /// </summary>
    public partial class CommonFileUpload : BaseControl
    {
        /// <summary>
        /// Returns the criteria fields owned by one tab to their defaults: text filters become
        /// empty, dates become DefaultValue.Date, slip ranges become 0 and the exchange id becomes
        /// AppEntry.ExchangeIdRltMCX. The key is matched case-sensitively against fixed tab names,
        /// and an unknown or null key falls to the default branch and changes nothing.
        /// </summary>
        void ResetTabParameter(string cSelectedTabValue)
        {
            switch (cSelectedTabValue)
            {
                case "OrderModification":
                    _CommonFileUploadSC.OMcsettlementid = "";
                    _CommonFileUploadSC.OMccmid = "";
                    // The exchange id is set to a fixed application value rather than emptied like
                    // the other fields of this tab.
                    _CommonFileUploadSC.OMcexchangeid = AppEntry.ExchangeIdRltMCX;
                    _CommonFileUploadSC.OMFilterBy = "";
                    break;
                case "OrderFetchById":
                    _CommonFileUploadSC.OFMcExportAll = "";
                    _CommonFileUploadSC.OFMICTRANDATE = DefaultValue.Date;
                    // Both ends of the slip number range are reset to 0.
                    _CommonFileUploadSC.OFMnslipnofrom = 0;
                    _CommonFileUploadSC.OFMnslipnoto = 0;
                    _CommonFileUploadSC.OFMFilterBy = "";
                    break;
                case "IdentitcalOrder":
                    _CommonFileUploadSC.IDcExportAll = "";
                    _CommonFileUploadSC.IDICTRANDATE = DefaultValue.Date;
                    _CommonFileUploadSC.IDnslipnofrom = 0;
                    _CommonFileUploadSC.IDnslipnoto = 0;
                    _CommonFileUploadSC.IDFilterBy = "";
                    break;
                case "ERModification":
                    _CommonFileUploadSC.EPcsettlementid = "";
                    _CommonFileUploadSC.EPccmid = "";
                    _CommonFileUploadSC.EPcexchangeid = AppEntry.ExchangeIdRltMCX;
                    _CommonFileUploadSC.EPFilterBy = "";
                    break;
                case "PLEdit":
                    _CommonFileUploadSC.PLICTRANDATE = DefaultValue.Date;
                    break;
                case "UPLEdit":
                    _CommonFileUploadSC.UPLICTRANDATE = DefaultValue.Date;
                    break;
                case "AUPLEdit":
                    _CommonFileUploadSC.AUPLICTRANDATE = DefaultValue.Date;
                    break;
                case "CounterSlip":
                    _CommonFileUploadSC.CSICTRANDATE = DefaultValue.Date;
                    break;
                case "DetailedOrderMarginSummary":
                    _CommonFileUploadSC.DMICTRANDATE = DefaultValue.Date;
                    break;
                case "RetailOrderMarginSummary":
                    _CommonFileUploadSC.RMICTRANDATE = DefaultValue.Date;
                    break;
                case "DetailedSummary":
                    _CommonFileUploadSC.DSICTRANDATE = DefaultValue.Date;
                    break;
                case "RetailSummary":
                    _CommonFileUploadSC.RSICTRANDATE = DefaultValue.Date;
                    break;
                case "BankListForFund":
                    _CommonFileUploadSC.BLFICTRANDATE = DefaultValue.Date;
                    break;
                case "BillForIndividualFund":
                    _CommonFileUploadSC.BILFICTRANDATE = DefaultValue.Date;
                    break;
                case "UnsettledFund":
                    _CommonFileUploadSC.UFICTRANDATE = DefaultValue.Date;
                    break;
                case "PLArchiveSearch":
                    _CommonFileUploadSC.PLARICTRANDATE = DefaultValue.Date;
                    break;
                case "UPLArchiveSearch":
                    _CommonFileUploadSC.UPLARICTRANDATE = DefaultValue.Date;
                    break;
                case "EXTPLArchiveSearch":
                    _CommonFileUploadSC.EXTPLARICTRANDATE = DefaultValue.Date;
                    break;
                case "EXTUPLArchiveSearch":
                    _CommonFileUploadSC.EXTUPLARICTRANDATE = DefaultValue.Date;
                    break;
                case "EXTCSArchiveSearch":
                    _CommonFileUploadSC.EXTCSARICTRANDATE = DefaultValue.Date;
                    break;
                case "OutstandingFundMarginDeedFund":
                    _CommonFileUploadSC.OFFMCLOSRDCLOSERDATE = DefaultValue.Date;
                    break;
                case "InvestmentER":
                    _CommonFileUploadSC.INERDPCLOSUREDATE = DefaultValue.Date;
                    break;
                case "DPDiscripancyList":
                    _CommonFileUploadSC.DISISSUEDCLIENTFROM = DefaultValue.Date;
                    _CommonFileUploadSC.DISISSUEDCLIENTTO = DefaultValue.Date;
                    break;
                case "DPSimpleClearList":
                    _CommonFileUploadSC.DISSUEDISPOA = DefaultValue.Date;
                    break;
                case "DPDiscripancyCancelList":
                    _CommonFileUploadSC.DISCANCELCLIENTFROM = DefaultValue.Date;
                    _CommonFileUploadSC.DISCANCELCLIENTTO = DefaultValue.Date;
                    break;
                case "DPCancelClearList":
                    _CommonFileUploadSC.DCANCELDISPOA = DefaultValue.Date;
                    break;
                case "DPInclExclNDPMasterList":
                    _CommonFileUploadSC.DINCLEXCLFROMDATE = DefaultValue.Date;
                    _CommonFileUploadSC.DINCLEXCLTODATE = DefaultValue.Date;
                    break;
                case "DPSwitchList":
                    _CommonFileUploadSC.DSWITCHISSUEDATE = DefaultValue.Date;
                    break;
                case "MarginPledge":
                    _CommonFileUploadSC.MPICTRANDATE = DefaultValue.Date;
                    break;
                case "MarginReleasePledge":
                    _CommonFileUploadSC.MRICTRANDATE = DefaultValue.Date;
                    break;
                case "MarginUnPledge":
                    _CommonFileUploadSC.MUNICTRANDATE = DefaultValue.Date;
                    break;
                case "MarginCollateralFreezeUnfreeze":
                    _CommonFileUploadSC.MCFICTRANDATE = DefaultValue.Date;
                    break;
                // The ER margin tabs reset the same properties as the matching non-ER margin tabs.
                // Resetting either one therefore also resets the date used by the other.
                case "ERMarginPledge":
                    _CommonFileUploadSC.MPICTRANDATE = DefaultValue.Date;
                    break;
                case "ERMarginReleasePledge":
                    _CommonFileUploadSC.MRICTRANDATE = DefaultValue.Date;
                    break;
                case "ERMarginUnPledge":
                    _CommonFileUploadSC.MUNICTRANDATE = DefaultValue.Date;
                    break;
                case "ERMarginCollateralFreezeUnfreeze":
                    _CommonFileUploadSC.MCFICTRANDATE = DefaultValue.Date;
                    break;
                default:
                    break;
            }
        }
        private void ParameterTab_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // The loading panel is shown only when the current export list holds rows. Both normal
            // exit paths below hide it again.
            if (_CommonFileUploadSCList != null)
            {
                if(_CommonFileUploadSCList.Count > 0)
                {
                    this.dgvExportList.ShowLoadingPanel = true;
                }
            }
            List<CheckEdit> _TabSelectedCheckEdit = MyExtendedMethods.FindAllChildren<CheckEdit>(this.backStage, null);
            // The first check box found under the backstage is left out, as in SetAllTabSelection.
            // RemoveAt throws if the search finds no check boxes at all.
            _TabSelectedCheckEdit.RemoveAt(0);
            string _cChildName = string.Empty;
            // When no tab check box holds "1", one dependent control is collapsed and three
            // editors stop being required. The handler then returns without loading defaults or
            // changing the grid data.
            if(!_TabSelectedCheckEdit.Any(c => c.EditValue == "1"))
            {
                this.c2a9c821836fd3df489873509930f5ab6.Visibility = Visibility.Collapsed;
                MyControlManager.SetIsRequired(this.ccd909d16492865970780c71807c40fdc, false);
                MyControlManager.SetIsRequired(this.c4f5a1280517f9f0b40c0038e71902f1c, false);
                MyControlManager.SetIsRequired(this.cb3a7611e69c66b2f720dfcdbeb88ee9c, false);
                this.dgvExportList.ShowLoadingPanel = false;
                return;
            }
            var _TabSelectedCheckEdit1 = _TabSelectedCheckEdit.Where(c => c.EditValue == "1").ToList();
            // A tab name is resolved only when exactly one box is checked. With two or more
            // checked, _cChildName is never assigned a tab name, so the code falls through to
            // clearing DgvExportListData.
            if (_TabSelectedCheckEdit1.Count == 1)
            {
                // The name comes from the children of the check box's LayoutGroup: the one whose
                // name starts with "c" but not with "cb". SingleOrDefault gives null when no child
                // matches and throws when several match.
                _cChildName = _TabSelectedCheckEdit1[0].Parent.To<LayoutGroup>().GetChildren(true).Where(c => c.Name != null && c.Name.StartsWith("c") && !c.Name.StartsWith("cb")).ToList().Select(c => c.Name).SingleOrDefault();
            }
            // Stored defaults load only when the checked tab matches the newly selected ribbon
            // tab, compared through its Content as text. For example, checking the box beside the
            // OrderModification group and selecting a tab whose content is "OrderModification"
            // loads that tab's defaults from the database.
            if (_cChildName == Convert.ToString(e.NewValue.To<MyTabItem>().Content))
            {
                DefaultTabParameterSetFromDb(Convert.ToString(e.NewValue.To<MyTabItem>().Content));
            }
            // Both modification tabs share the CMID and settlement combo boxes, so their item
            // sources are switched to that tab's own lists. Every other case clears
            // DgvExportListData.
            if (_cChildName == "OrderModification")
            {
                this.cbooffmarketCMID.ItemsSource = CboCmIDData;
                this.cbooffmarketSettlementID.ItemsSource = CboSettlementData;
            }
            else if(_cChildName == "ERModification")
            {
                this.cbooffmarketCMID.ItemsSource = ERCboCmIDData;
                this.cbooffmarketSettlementID.ItemsSource = ERCboSettlementData;
            }
            else
            {
                DgvExportListData = null;
            }
            this.dgvExportList.ShowLoadingPanel = false;
        }
        /// <summary>
        /// Binds a dependency property of an editor two-way to a property path on
        /// _CommonFileUploadSC, so editor input goes straight into the criteria that
        /// ResetTabParameter resets. Exceptions thrown by property setters become validation errors
        /// and raise the Validation.Error event. The source is the object held at call time, so
        /// replacing _CommonFileUploadSC later leaves existing editors bound to the old object.
        /// </summary>
        void SetEditorBinding(FrameworkElement editor, DependencyProperty property, string path)
        {
            editor.SetBinding(property, new System.Windows.Data.Binding() {
                Source = _CommonFileUploadSC,
                Path = new System.Windows.PropertyPath(path, new object[0]),
                Mode = System.Windows.Data.BindingMode.TwoWay,
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
        }
        /// <summary>
        /// Checks or unchecks every tab check box except the first one found. EditValue is set to
        /// "1" or "0" together with IsChecked because ParameterTab_SelectedTabChanged reads
        /// EditValue, not IsChecked.
        /// </summary>
        void SetAllTabSelection(bool isSelected)
        {
            List<CheckEdit> _SelectedTabCheckEditAll = MyExtendedMethods.FindAllChildren<CheckEdit>(this.backStage, null);
            _SelectedTabCheckEditAll.RemoveAt(0);
            _SelectedTabCheckEditAll.ForEach(delegate (CheckEdit checkEdit) {
                CheckEdit _CheckEdit = checkEdit;
                if (isSelected)
                {
                    _CheckEdit.EditValue = "1";
                    _CheckEdit.IsChecked = true;
                }
                else
                {
                    _CheckEdit.EditValue = "0";
                    _CheckEdit.IsChecked = false;
                }
            });
        }
        /// <summary>
        /// Re-fits the export list columns whenever that grid's data source is replaced.
        /// </summary>
        private void DgvExportList_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {
            BestFitExportListColumns();
        }
        /// <summary>
        /// Re-fits the pending upload list columns whenever that grid's data source is replaced.
        /// </summary>
        private void DgvExportPendingList_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {
            BestFitUploadListColumns();
        }
        /// <summary>
        /// Re-fits the recent export list columns whenever that grid's data source is replaced.
        /// </summary>
        private void DgvRecentExportList_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {
            BestFitRecentExportColumns();
        }
    }
}
