/*
 * A WPF control for viewing, adding and editing client-specific discount charges under one fee
 * code for one firm. The constructor stores the firm, fee code, option and start date, creates the
 * masters and helpers service clients, wires their completion events and the search panel, locks
 * the grid, and then requests the charges for the fee code. AddNewChargeRow opens a prefilled grid
 * row, EditData unlocks chosen columns along with add and delete, and Modified gathers grid and
 * header values and sends them to the save service asynchronously. These steps share the Rights
 * and EditMode strings, the service clients, and properties stored in control DataContexts.
 */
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
        private SpecificCMChargesSC selectRow;
        private string strFormState;
        // Column and search-panel keys; their values are not in the source (each is its own name).
        private const string SP_CmClientCode = nameof(SP_CmClientCode);
        private const string SP_ClientCName = nameof(SP_ClientCName);
        private const string SPDP_Bo_Id = nameof(SPDP_Bo_Id);
        private const string SPDP_Client_Name = nameof(SPDP_Client_Name);

        /// <summary>Field values of SpecificDiscountCharges; their values are not in the source (each is its own name).</summary>
        internal static class StaticFieldsSC
        {
            internal const string ClientCharge = nameof(ClientCharge);
            internal const string DefaultDateTime = nameof(DefaultDateTime);
            internal const string NewRow = nameof(NewRow);
            internal const string NumericCharge = nameof(NumericCharge);
            internal const string OtherCharge = nameof(OtherCharge);
            internal const string SpecificCharge = nameof(SpecificCharge);
            internal const string TeamCharge = nameof(TeamCharge);
        }

        /// <summary>Messages of SpecificDiscountCharges; their values are not in the source (each is its own name).</summary>
        internal static class Message
        {
            internal const string ClientExists = nameof(ClientExists);
            internal const string FirmExists = nameof(FirmExists);
            internal const string InvalidClientBOID = nameof(InvalidClientBOID);
            internal const string InvalidCustodian = nameof(InvalidCustodian);
            internal const string InvalidFirm = nameof(InvalidFirm);
            internal const string NoChangesToSave = nameof(NoChangesToSave);
            internal const string NonDPCustodian = nameof(NonDPCustodian);
            internal const string Successful = nameof(Successful);
            internal const string Unsuccessful = nameof(Unsuccessful);
        }

        /// <summary>Grid field names of SpecificDiscountCharges; their values are not in the source (each is its own name).</summary>
        internal static class GridConsts
        {
            internal const string FieldValue_CCMNAME = nameof(FieldValue_CCMNAME);
            internal const string FieldValue_CChargeValue = nameof(FieldValue_CChargeValue);
        }

        /// <summary>Constants of SpecificDiscountCharges; their values are not in the source (each is its own name).</summary>
        internal static class StrConstants
        {
            internal const string defDate = nameof(defDate);
        }

        /// <summary>Request kinds of SpecificDiscountCharges (the name is the key).</summary>
        internal enum MethodTypeEnum { GetAllList, SingleRecord }

        /// <summary>Charge kinds of SpecificDiscountCharges (the name is the key).</summary>
        internal enum TransactionType { Charges_Discount_CM, Charges_Discount_DIS }

        /// <summary>Lengths of SpecificDiscountCharges (the name says the value).</summary>
        internal static class PlantConsts
        {
            internal const string NumFive = "5";
        }

        /// <summary>The numbered entry-screen texts; the table is not in the source, so the accessor returns the key.</summary>
        internal static class EntryScreenMessages
        {
            internal static string EntryScreenMessageProperty(int vNumber)
            {
                return global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(vNumber);
            }
        }

        /// <summary>
        /// Service clients created once in the constructor; list and single-charge results come
        /// back through completion handlers attached there.
        /// </summary>
        BelmeRa.MastersRef.MastersSrvClient mstmaster;
        BelmeRa.HelpersRef.HelpersSrvClient msthelpers;
        int FirmNo = 0;
        string FeesMainCode;
        int CmCode = 0;
        string Operation;
        int LastSerialNo = 1;
        int CurrRowSlno = 1;
        /// <summary>
        /// Set to entry-screen text 973 by EditData; stays empty until then.
        /// </summary>
        string EditMode = string.Empty;
        string ClientCode;
        DateTime FromDate;
        string FaType;
        string ChargeType;
        /// <summary>
        /// Holds entry-screen text 960 after AddNewChargeRow or 973 after EditData. Modified passes
        /// it by ref to SetSelectedRowValues and then sends it with the save.
        /// </summary>
        string Rights = string.Empty;
        List<ClientDetailsSC> cClientDetailsSC;
        List<SpecificChargesCMListSC> mSpecificChargesCMListSC;
        List<SpecificChargesDPListSC> mSpecificChargesDPListSC;
        private object _SelectedClientIndex;
        private object IsValueChanging;
        private bool _isDirty;
        private EventHandler formEvent;
        private bool _isLoading;
        /// <summary>
        /// The grid is disabled and its add and delete buttons are off, so nothing can be edited
        /// until AddNewChargeRow or EditData turns them on.
        /// </summary>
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
            // Handlers are attached before any request is sent, so the first load's completion
            // reaches them.
            msthelpers.GetClientListCompleted += new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            mstmaster.GetSingleCMChargeListCompleted += new EventHandler<BelmeRa.MastersRef.GetSingleCMChargeListCompletedEventArgs>(_MasterServiceClient_GetSingleCMChargeListCompleted);
            SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvDiscountClientChargesView.AllowAddButton = false;
            dgvDiscountClientChargesView.AllowDeleteButton = false;
            dgvDiscountClientCharges.IsEnabled = false;
            // Runs last, after the fields and handlers it may rely on are set.
            GetSpecificDiscountCharges(CmCode);
        }
        /// <summary>
        /// The charge list lives in grpTrnsl's DataContext. The getter returns null when grpTrnsl
        /// is null or its DataContext is not a List&lt;SpecificCMChargesSC&gt;. The setter expects
        /// grpTrnsl to exist.
        /// </summary>
        private List<SpecificCMChargesSC> curCmCharges
        {
            get
            {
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

        /// <summary>
        /// The header record is LCMasters' DataContext. The direct cast throws InvalidCastException
        /// if that context holds another type, and the getter returns null when LCMasters is null.
        /// Modified sends this object to the save service.
        /// </summary>
        private SpecificCMChargesSC SpecificCMChargesSC
        {
            get
            {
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

        /// <summary>
        /// The grid's ItemsSource, read with a direct cast, so a source of any other collection
        /// type, such as a List, throws here.
        /// </summary>
        private ObservableCollection<SpecificCMChargesSC> CurrSpecificCMChargesSC
        {
            get
            {
                return (ObservableCollection<SpecificCMChargesSC>)dgvDiscountClientCharges.ItemsSource;
            }
            set
            {
                dgvDiscountClientCharges.ItemsSource = value;
            }
        }
        private List<SpecificCMChargesSC> mSpecificCMCharges { get; set; }

        /// <summary>
        /// Adds one editable row whose FromDate is the current local time, whose ToDate is
        /// converted from StrConstants.defDate, and whose CMCode is entry-screen text 960. Always
        /// returns true.
        /// </summary>
        private bool AddNewChargeRow()
        {
            // The CellValueChanged handler is detached while the new row is prefilled, so the
            // SetCellValue calls below do not trigger it. It is reattached once the row is ready.
            this.dgvDiscountClientChargesView.CellValueChanged -= new CellValueChangedEventHandler(DgvDiscountClientChargesView_CellValueChanged);
            dgvDiscountClientChargesView.AllowAddButton = true;
            ExecQuery(true);
            Rights = EntryScreenMessages.EntryScreenMessageProperty(960);
            // An empty grid first gets focus on handle 0 and its first column made current.
            // Otherwise the new row is added at the current focus, and both paths then fill the
            // same three cells.
            if (dgvDiscountClientCharges.VisibleRowCount == 0)
            {
                dgvDiscountClientChargesView.FocusedRowHandle = 0;
                dgvDiscountClientChargesView.BeginEdit();
                dgvDiscountClientChargesView.AddNewRow();
                dgvDiscountClientCharges.CurrentColumn = dgvDiscountClientCharges.Columns[0];
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "FromDate", Convert.ToDateTime(GetBrowserDateTime.ToLocalTime()));
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ToDate", Convert.ToDateTime(StrConstants.defDate));
                // Rights was set just above, so every new row carries text 960 in CMCode.
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "CMCode", Rights);
                // Puts the cursor in FromDate so the user edits the start date first.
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
            dgvDiscountClientChargesView.CellValueChanged += new CellValueChangedEventHandler(DgvDiscountClientChargesView_CellValueChanged);
            return true;
        }

        /// <summary>
        /// Switches to edit mode. Rights and EditMode both take text 973, the columns NoDelete,
        /// FromSlab_, ToSlab_ and FeesAmount are passed to AllowEditingColumns with true, and add
        /// and delete are enabled. Always returns true.
        /// </summary>
        private bool EditData()
        {
            Rights = EntryScreenMessages.EntryScreenMessageProperty(973);
            EditMode = EntryScreenMessages.EntryScreenMessageProperty(973);
            dgvDiscountClientChargesView.AllowEditingColumns(true, NoDelete, FromSlab_,
                ToSlab_, FeesAmount);
            dgvDiscountClientChargesView.BeginEdit();
            dgvDiscountClientChargesView.AllowAddButton = true;
            dgvDiscountClientChargesView.AllowDeleteButton = true;
            return true;
        }

        /// <summary>
        /// Returns true as soon as the save request is sent, not when it succeeds; the outcome
        /// reaches _MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted. Column values
        /// are set first, then header defaults, then the selected row's values, so the header
        /// object is filled before it is sent.
        /// </summary>
        private bool Modified()
        {
            VoucherSetTranchColumnValues();
            // This local starts empty and is filled by ref in SetSelectedRowValues. It is sent as
            // a separate argument from the Rights field.
            string rights = string.Empty;
            SetDefaultValueForHdrValues(true);
            SetSelectedRowValues(ref rights, ref Rights);
            // This handler is attached on each call to Modified, not once in the constructor.
            mstmaster.SaveSpecificDiscountCMChargeDetailsCompleted += new EventHandler<BelmeRa.MastersRef.SaveSpecificDiscountCMChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted);
            // Sends the header, both rights strings and FirmNo, with null user state.
            mstmaster.SaveSpecificDiscountCMChargeDetailsAsync(SpecificCMChargesSC, rights, Rights, FirmNo, null);
            // Add and delete are switched back off after sending, so EditData must run again
            // before further row changes.
            dgvDiscountClientChargesView.AllowAddButton = false;
            dgvDiscountClientChargesView.AllowDeleteButton = false;
            return true;
        }
    }
}
