using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using AppControls;
using BelmeRa.Model.Masters;
using BelmeRa.Model;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificDiscountCharges.xaml
    /// </summary>
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl
    {
        BelmeRa.MastersRef.MastersSrvClient mstmaster;
        BelmeRa.HelpersRef.HelpersSrvClient msthelpers;
        int FirmNo = 0;
        string FeesMainCode;
        int CmCode = 0;
        string Operation;
        int LastSerialNo = 1;
        int CurrRowSlno = 1;
        string EditMode = string.Empty;
        string ClientCode;
        DateTime FromDate;
        string FaType;
        string ChargeType;
        string Rights = string.Empty;
        List<ClientDetailsSC> cClientDetailsSC;
        List<SpecificChargesCMListSC> mSpecificChargesCMListSC;
        List<SpecificChargesDPListSC> mSpecificChargesDPListSC;
        private object _SelectedClientIndex;
        private object IsValueChanging;
        private bool _isDirty;
        private EventHandler formEvent;
        private bool _isLoading;
        public SpecificDiscountCharges(int lnFirmNumber, string lcFeesMainCode, string lcOption, int lnFeesCode, DateTime vdFromDate, string cFeeDesc, string cFeeCodeDesc)
        {
            InitializeComponent();
            DataAccess(false);
            FirmNo = lnFirmNumber;
            CmCode = lnFeesCode;
            FeesMainCode = lcFeesMainCode;
            this.LblHeadText.Text = lcFeesMainCode;
            this.LblTxtFeesDesc.Text = cFeeDesc;
            this.LblTxtFeesDescCode.Text = cFeeCodeDesc;
            Operation = lcOption;
            FromDate = vdFromDate;
            mstmaster = ServiceFactory.GetMastersSrvClient();
            msthelpers = ServiceFactory.GetHelpersSrvClient();
            // Completion handlers are attached before GetSpecificDiscountCharges runs, so its
            // result has a handler to reach.
            msthelpers.GetClientListCompleted += new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            mstmaster.GetSingleCMChargeListCompleted += new EventHandler<BelmeRa.MastersRef.GetSingleCMChargeListCompletedEventArgs>(_MasterServiceClient_GetSingleCMChargeListCompleted);
            SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // The grid and its add/delete buttons stay off until an add or edit turns them on.
            dgvDiscountClientChargesView.AllowAddButton = false;
            dgvDiscountClientChargesView.AllowDeleteButton = false;
            dgvDiscountClientCharges.IsEnabled = false;
            GetSpecificDiscountCharges(CmCode);
        }
        private List<SpecificCMChargesSC> curCmCharges
        {
            get
            {
                // Returns null when grpTrnsl is null or its DataContext is not a
                // List<SpecificCMChargesSC>.
                if (grpTrnsl != null)
                    return grpTrnsl.DataContext as List<SpecificCMChargesSC>;
                else
                    return null;
            }
            set
            {
                grpTrnsl.DataContext = value;
            }
        }

        private SpecificCMChargesSC SpecificCMChargesSC
        {
            get
            {
                // This is a hard cast, so any other DataContext type throws InvalidCastException.
                if (LCMasters != null)
                    return (SpecificCMChargesSC)LCMasters.DataContext;
                else
                    return null;
            }
            set
            {
                LCMasters.DataContext = value;
            }
        }

        private ObservableCollection<SpecificCMChargesSC> CurrSpecificCMChargesSC
        {
            get
            {
                // ItemsSource must be an ObservableCollection<SpecificCMChargesSC>, or this cast
                // throws.
                return (ObservableCollection<SpecificCMChargesSC>)dgvDiscountClientCharges.ItemsSource;
            }
            set
            {
                dgvDiscountClientCharges.ItemsSource = value;
            }
        }
        private List<SpecificCMChargesSC> mSpecificCMCharges { get; set; }

        private bool AddNewChargeRow()
        {
            // The handler is detached while the new row is seeded with defaults, so the
            // SetCellValue calls below do not run the cell-change logic. It is re-attached once
            // the row is filled.
            this.dgvDiscountClientChargesView.CellValueChanged -= new CellValueChangedEventHandler(DgvDiscountClientChargesView_CellValueChanged);
            dgvDiscountClientChargesView.AllowAddButton = true;
            ExecQuery(true);
            Rights = EntryScreenMessages.EntryScreenMessageProperty(960);
            // On an empty grid the focus and current column are set before adding the row.
            // Otherwise the new row takes the focus that AddNewRow gives it.
            if (dgvDiscountClientCharges.VisibleRowCount == 0)
            {
                dgvDiscountClientChargesView.FocusedRowHandle = 0;
                dgvDiscountClientChargesView.BeginEdit();
                dgvDiscountClientChargesView.AddNewRow();
                dgvDiscountClientCharges.CurrentColumn = dgvDiscountClientCharges.Columns[0];
                // A new row starts with FromDate as the current local time, ToDate as
                // StrConstants.defDate and CMCode as Rights.
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "FromDate", Convert.ToDateTime(GetBrowserDateTime.ToLocalTime()));
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ToDate", Convert.ToDateTime(StrConstants.defDate));
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "CMCode", Rights);
                dgvDiscountClientChargesView.ShowEditor("FromDate");
            }
            else
            {
                dgvDiscountClientChargesView.BeginEdit();
                dgvDiscountClientChargesView.AddNewRow();
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "FromDate", Convert.ToDateTime(GetBrowserDateTime.ToLocalTime()));
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ToDate", Convert.ToDateTime(StrConstants.defDate));
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "CMCode", Rights);
                dgvDiscountClientChargesView.ShowEditor("FromDate");
            }
            // Re-attached only after defaults are set, so only later user edits reach the handler.
            dgvDiscountClientChargesView.CellValueChanged += new CellValueChangedEventHandler(DgvDiscountClientChargesView_CellValueChanged);
            return true;
        }

        private bool EditData()
        {
            Rights = EntryScreenMessages.EntryScreenMessageProperty(973);
            EditMode = EntryScreenMessages.EntryScreenMessageProperty(973);
            // Only these four columns are made editable. Other columns stay as loaded.
            dgvDiscountClientChargesView.AllowEditingColumns(true, NoDelete, FromSlab_,
                ToSlab_, FeesAmount);
            dgvDiscountClientChargesView.BeginEdit();
            dgvDiscountClientChargesView.AllowAddButton = true;
            dgvDiscountClientChargesView.AllowDeleteButton = true;
            return true;
        }

        private bool Modified()
        {
            VoucherSetTranchColumnValues();
            string rights = string.Empty;
            // Order matters. Grid values are copied first, then header defaults, then
            // AssignHdrValues fills both rights strings by ref before they are sent.
            SetDefaultValueForHdrValues(true);
            AssignHdrValues(ref rights, ref Rights);
            mstmaster.SaveSpecificDiscountCMChargeDetailsCompleted += new EventHandler<BelmeRa.MastersRef.SaveSpecificDiscountCMChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted);
            mstmaster.SaveSpecificDiscountCMChargeDetailsAsync(SpecificCMChargesSC, rights, Rights, FirmNo, null);
            // Add and delete are turned off as soon as the save is issued, without waiting for the
            // save to complete.
            dgvDiscountClientChargesView.AllowAddButton = false;
            dgvDiscountClientChargesView.AllowDeleteButton = false;
            return true;
        }
    }
}
