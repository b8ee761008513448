/*
 * Drives a screen that builds and posts a journal transfer between a CDSL side and an LD side, in
 * the direction given by the WindowType passed to the constructor. The constructor wires the
 * service completion handlers, then SetControls shows the fields for that direction and asks for
 * the firm list. Selecting a firm fetches LD details, and selecting a DP fetches CDSL details;
 * both fill series combos and offset lookup lists and compute the next JV numbers on the
 * DataContext record. A shared counter keeps the busy overlay up until both detail requests
 * return. OnValidate checks multi-branch data, OnSave picks one of three save calls, and OnRefresh
 * asks for fresh JV numbers and enables Save again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using System.Data;
using BelmeRa.Model.Utilities;
using BelmeRa.Model.Admin;

using AppControls;
using BelmeRa.BLL;


namespace BelmeRa.Utilities
{
    public partial class FinancialTransferToLD : BaseControl, IBaseControl
    {

        #region Declaration

        #region Single Type

        String _CTTYPECODE;
        UtilitiesRef.UtilitiesSrvClient _UtilitiesSrv;
        AdminRef.AdminSrvClient _AdminSrv;
        bool bResetContent = false;


        private FirmSC _SelectedItem;

        #endregion

        #region Collection Type

        /// <summary>
        /// Rows returned with the CDSL details; stored but not read again by the code below.
        /// </summary>
        private List<FinancialTransferToLDSC> lstFinancialTransferToLD;
        /// <summary>
        /// CDSL offset accounts across all firms, filled when the CDSL details load. The search and
        /// validation handlers filter it by NFIRMNUMBER before use.
        /// </summary>
        private List<TranferofCDSLOffsetSC> lstTranferofCDSLOffset;
        /// <summary>
        /// LD offset accounts across all firms, filled when the LD details load. The search and
        /// validation handlers filter it by LDFIRMNUMBER before use.
        /// </summary>
        private List<TransferofLDOffsetSC> LstTransferofLDOffset;
        private List<TransfertoCDSLnamastSC> LstTransfertoCDSLnamast;
        private List<TransfertoCDSLlockdetails> LstTransfertoCDSLlockdetails;

        #endregion

        #region Value Type
        /// <summary>
        /// Counts detail requests still in flight. Each change of the firm or DP combo adds one and
        /// each completion removes one, so the busy overlay clears only once both have
        /// returned.
        /// </summary>
        int cntLockCnt_1;

        #endregion

        #region Reference Type

        /// <summary>
        /// Firm number of the chosen DP. It is passed to the CDSL details request and used to find
        /// the matching company in Data.Companies.
        /// </summary>
        private int _DPID;
        /// <summary>
        /// Passed as the second argument of both detail requests. Nothing in this class reassigns
        /// it.
        /// </summary>
        string strCompanyLdDp = "JV";

        /// <summary>
        /// The form's DataContext, so bound editors show whatever the handlers write here. Every
        /// handler assumes it is non-null, and the constructor sets it before any request
        /// completes.
        /// </summary>
        FinancialTransferToLDSC vFinancialTransferToLDSC
        {
            get { return DataContext as FinancialTransferToLDSC; }
            set { DataContext = value; }
        }


        /// <summary>
        /// Multi-branch change rows for each firm, replaced on every CDSL details load. OnValidate
        /// uses them to decide whether the multi-branch dialog is needed.
        /// </summary>
        List<MultiBranchChangeDetailsSC> MultiBranchChangeDetails;
        /// <summary>
        /// Firms with scrip-level changes to confirm, also loaded with the CDSL details. OnValidate
        /// shows the dialog only when the current firm appears here.
        /// </summary>
        List<MultiBranchSYSCheckSC> ListMultiBranchSYSCheckSC;



        CompanyParametersSC _CompanyParamSC;
        /// <summary>
        /// Holds the DP-level flags copied in cboDP_EditValueChanged. OnSave reads CLdJvIndividual
        /// and CPOSTGSTINLDSEPERATEAC from it to choose the save call.
        /// </summary>
        public CompanyParametersSC currParent
        {
            get { return _CompanyParamSC; }
            set { _CompanyParamSC = value; }
        }

        /// <summary>
        /// The company record matching the chosen DP, looked up on each DP change.
        /// </summary>
        CompanySC CurrentCompanySC;


        #endregion

        #region Enum Type

        WindowType _WindowType;
        /// <summary>
        /// Set once in the constructor. It decides which fields SetControls shows, the tab title,
        /// and whether OnSave posts a debit or a credit transfer.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return _WindowType; }
            set { _WindowType = value; }
        }

        #endregion

        #region DependencyProperty Type

        Visibility _Visibility;
        public Visibility visibility
        {
            get
            {
                return _Visibility;
            }
            set
            {
                _Visibility = value;
            }
        }

        /// <summary>
        /// Private wrappers over the list fields above. The completion handlers assign through
        /// them, and the search and validation code reads through them.
        /// </summary>
        private List<FinancialTransferToLDSC> listFinancialTransferToLDSC
        {
            get { return lstFinancialTransferToLD; }
            set
            {
                lstFinancialTransferToLD = value;
            }
        }

        private List<TranferofCDSLOffsetSC> listTranferofCDSLOffsetSC
        {
            get { return lstTranferofCDSLOffset; }
            set
            {
                lstTranferofCDSLOffset = value;
            }
        }

        private List<TransferofLDOffsetSC> listTransferofLDOffsetSC
        {
            get { return LstTransferofLDOffset; }
            set
            {
                LstTransferofLDOffset = value;
            }
        }

        private List<TransfertoCDSLnamastSC> listTransfertoCDSLnamastSC
        {
            get { return LstTransfertoCDSLnamast; }
            set
            {
                LstTransfertoCDSLnamast = value;
            }
        }

        private List<TransfertoCDSLlockdetails> listTransfertoCDSLlockdetails
        {
            get { return LstTransfertoCDSLlockdetails; }
            set
            {
                LstTransfertoCDSLlockdetails = value;
            }
        }

        #endregion

        #region Property Type

        System.DateTime sysDate;

        public System.DateTime SysDate
        {
            get { return sysDate; }
            set { sysDate = value; }
        }


        #endregion

        #endregion


        #region Constructor

        /// <summary>
        /// The handlers are attached before SetControls runs because SetControls starts the
        /// firm-list request, whose completion must find its handler in place.
        /// </summary>
        public FinancialTransferToLD(WindowType vWindowType)
        {
            InitializeComponent();
            _AdminSrv = ServiceFactory.GetAdminSrvClient();
            _UtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();

            // With several DPs the DP is unknown until the user picks one in cboDP. Otherwise the
            // combo's current firm number is used.
            _DPID = Company.IsMultiDP ? 0 : cboDP.SelectedFirmNumber;
            _AdminSrv.GetFirmListCompleted += _AdminSrvClient_GetFirmListCompleted;


            _UtilitiesSrv.GetTransferTOCDSLDetailsCompleted += vUtilitiesSrv_GetTransferTOCDSLDetailsCompleted;

            _UtilitiesSrv.GetTransferToLDdetailsCompleted += vUtilitiesSrv_GetTransferToLDdetailsCompleted;
            _UtilitiesSrv.SaveDebitFinancialTransferToLDCompleted += vUtilitiesSrv_SaveDebitFinancialTransferToLDCompleted;
            _UtilitiesSrv.SaveDebitFinancialTransferToLDJVIndividualCompleted += vUtilitiesSrv_SaveDebitFinancialTransferToLDJVIndividualCompleted;
            _UtilitiesSrv.SaveCreditFinancialTransferToLDCompleted += vUtilitiesSrv_SaveCreditFinancialTransferToLDCompleted;
            _UtilitiesSrv.GetJVDetailsCompleted += vUtilitiesSrv_GetJVDetailsCompleted;


            currParent = new CompanyParametersSC();

            CurrWindowType = vWindowType;
            MultiBranchChangeDetails = new List<MultiBranchChangeDetailsSC>();
            ListMultiBranchSYSCheckSC = new List<MultiBranchSYSCheckSC>();

            // Adjusts field visibility for the window type and starts the firm-list request, which
            // leads to the LD detail load.
            SetControls();
            // The DP combo can only be edited when the company has several DPs. With a single DP
            // it stays fixed.
            cboDP.IsEnabled = Company.IsMultiDP;

            // Creates the record that all editors bind to. Completion handlers and validators
            // write into it, so it must exist before any of them runs.
            vFinancialTransferToLDSC = new FinancialTransferToLDSC();

            // Lets SearchPanel_RowSearchedClicked copy the row chosen in either offset search back
            // into the record.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            // Print stays off until a save returns a voucher number.
            fvOperations.SetEnable(ButtonType.Print, false);
        }

        #endregion


        #region Methods
        /// <summary>
        /// Toggles the layout for the two transfer directions. Any other window type changes no
        /// visibility but still requests the firm list. IsLoading turns on here and off again in
        /// _AdminSrvClient_GetFirmListCompleted.
        /// </summary>
        private void SetControls()
        {
            switch (CurrWindowType)
            {
                case WindowType.AssignCDSLtoLD_JVProcess:
                    gbCBJVNumber.Visibility = Visibility.Collapsed;
                    lciCBTransNumber.Visibility = Visibility.Visible;
                    txtCBTransNumber.Visibility = Visibility.Visible;
                    lciLDTransNumber.Visibility = Visibility.Collapsed;
                    lciNoMinMaxChgs.Visibility = Visibility.Visible;
                    txtLDTransNumber.Visibility = Visibility.Collapsed;
                    chkJVIndividual.Visibility = Visibility.Visible;
                    chkIsNoMinMaxChgs.Visibility = Visibility.Visible;
                    dteBalDate.Visibility = Visibility.Visible;
                    break;
                case WindowType.AssignLDtoCDSL_JVProcess:
                    gbCBJVNumber.Visibility = Visibility.Visible;
                    lciCBTransNumber.Visibility = Visibility.Collapsed;
                    txtCBTransNumber.Visibility = Visibility.Visible;
                    lciLDTransNumber.Visibility = Visibility.Visible;
                    txtLDTransNumber.Visibility = Visibility.Visible;
                    lciJVIndividual.Visibility = Visibility.Collapsed;
                    chkJVIndividual.Visibility = Visibility.Collapsed;
                    chkIsNoMinMaxChgs.Visibility = Visibility.Visible;
                    dteBalDate.Visibility = Visibility.Visible;
                    // Collapses gbCBJVNumber again after it was made visible above, so in this
                    // direction it is shown only when the NDPID test below holds.
                    gbCBJVNumber.Visibility = Visibility.Collapsed;
                    if (Company.Current.NDPID == 20000)
                    {
                        gbCBJVNumber.Visibility = Visibility.Visible;
                    }
                    break;
            }
            IsLoading = true;
            _AdminSrv.GetFirmListAsync(null);

        }
        /// <summary>
        /// A null value is left unchecked. Any other date must fall between DSTARTDATE and
        /// DENDDATE, both ends included; only the date part of the entered value is compared.
        /// </summary>
        void OnValidate_Date(ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (((DateTime)e.Value).Date < Company.Current.DSTARTDATE || ((DateTime)e.Value).Date > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Transaction Date is not within the Financial Year";
                    return;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }

            }
        }

        /// <summary>
        /// Shows only the CDSL offsets of the current firm. The sender's Name becomes the search
        /// identity, which SearchPanel_RowSearchedClicked compares with "txtOffset" to decide which
        /// record fields receive the chosen row. The sender must be a MySimpleSearchEdit, or the
        /// cast throws.
        /// </summary>
        private void ShowCDSLOffsetSearch(object sender)
        {
            List<TranferofCDSLOffsetSC> __TranferofCDSLOffsetSC;


            // Before the CDSL details arrive there is nothing to search, so the panel is not
            // opened.
            if (listTranferofCDSLOffsetSC == null)
                return;
            __TranferofCDSLOffsetSC = listTranferofCDSLOffsetSC.Where(x => x.NFIRMNUMBER == vFinancialTransferToLDSC.NFIRMNUMBER).ToList();

            SearchPanel.Initialize(__TranferofCDSLOffsetSC, ((MySimpleSearchEdit)sender).Name, vFinancialTransferToLDSC.CDSLCACCCODE);

            SearchPanel.FocussedFieldName = "CDSLCACCCODE";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Works like ShowCDSLOffsetSearch for the LD side. It filters by LDFIRMNUMBER and seeds
        /// the panel with the current OWNCODE. Any identity other than "txtOffset" is treated as an
        /// LD pick when a row is chosen.
        /// </summary>
        private void ShowLDOffsetSearch(object sender)
        {
            List<TransferofLDOffsetSC> _TransferofLDOffsetSC;


            if (listTransferofLDOffsetSC == null)
                return;
            _TransferofLDOffsetSC = listTransferofLDOffsetSC.Where(x => x.LDFIRMNUMBER == vFinancialTransferToLDSC.LDFIRMNUMBER).ToList();

            SearchPanel.Initialize(_TransferofLDOffsetSC, ((MySimpleSearchEdit)sender).Name, vFinancialTransferToLDSC.OWNCODE);

            SearchPanel.FocussedFieldName = "OWNCODE";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Enables or disables the controls under this form in one call. OnSave disables them, and
        /// OnRefresh or the multi-branch dialog outcome in OnValidate enables them again.
        /// </summary>
        void EnableMyControl(bool vValue)
        {
            MyControlManager.IsEnabled(this, "", vValue);
        }

        #endregion

        #region Evens

        /// <summary>
        /// Clears the busy flag first so it also goes off when the call fails. On success it fills
        /// the firm combo from the first firm list in the container and selects the first entry.
        /// That changes the edit value, which drives cboFirmNumber_EditValueChanged and the LD
        /// detail request.
        /// </summary>
        private void _AdminSrvClient_GetFirmListCompleted(object sender, BelmeRa.AdminRef.GetFirmListCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error == null)
            {
                var _Container = Decompressor.DeSerialize<ListContainer>(e.Result);



                cboFirmNumber.ItemsSource = _Container.GetSourceOfType<List<FirmSC>>(0);


                cboFirmNumber.SelectedIndex = 0;

            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
        }

        #region Transfer from CDSL to LD
        /// <summary>
        /// Completion of the request started by a DP change. The shared counter is decremented
        /// first, so the overlay clears only when this and any pending LD request have both
        /// returned, even if this call failed.
        /// </summary>
        private void vUtilitiesSrv_GetTransferTOCDSLDetailsCompleted(object sender, BelmeRa.UtilitiesRef.GetTransferTOCDSLDetailsCompletedEventArgs e)
        {
            cntLockCnt_1 = cntLockCnt_1 - 1;

            if (cntLockCnt_1 == 0)
                IsLoading = false;

            if (e.Error == null)
            {
                List<string> liststrResult = new List<string>();

                ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);

                liststrResult = _Container.GetSourceOfType<List<string>>(0);
                // The first ComboBoxSource holds the CDSL JV series, and selecting its first entry
                // makes that series the default.
                cboCBJVSeries.ItemsSource = _Container.GetSourceOfType<ComboBoxSource>(0);
                cboCBJVSeries.SelectedIndex = 0;

                listTransfertoCDSLnamastSC = _Container.GetSourceOfType<List<TransfertoCDSLnamastSC>>(0);



                listTransfertoCDSLlockdetails = _Container.GetSourceOfType<List<TransfertoCDSLlockdetails>>(0);
                listTranferofCDSLOffsetSC = _Container.GetSourceOfType<List<TranferofCDSLOffsetSC>>(0);
                listFinancialTransferToLDSC = _Container.GetSourceOfType<List<FinancialTransferToLDSC>>(0);

                MultiBranchChangeDetails = _Container.GetSourceOfType<List<MultiBranchChangeDetailsSC>>(0);
                ListMultiBranchSYSCheckSC = _Container.GetSourceOfType<List<MultiBranchSYSCheckSC>>(0);

                // The next JV number comes from the first series entry's COtherDetails plus one.
                // For example, "41" gives IJVNUMBER 42. A value that is not numeric makes
                // Convert.ToInt32 throw.
                if (_Container.GetSourceOfType<ComboBoxSource>(0) != null)
                {
                    if (_Container.GetSourceOfType<ComboBoxSource>(0).Count > 0)
                    {



                        vFinancialTransferToLDSC.IJVNUMBER = Convert.ToInt32(_Container.GetSourceOfType<ComboBoxSource>(0).Select(x => x.COtherDetails).ElementAt(0)) + 1;

                        // LASTNUMBER is always "JV" plus 12 characters. A series longer than 5
                        // characters is padded or cut to 8, with the number padded to 4. For
                        // example, series "ABCDEFG" and number "12" give "JVABCDEFG 0012". A
                        // shorter series is padded to 5 and the number to 7, so "AB" and "12" give
                        // "JVAB   0000012". A longer number keeps only its leading digits.
                        if (cboCBJVSeries.Text.Trim().Length > 5)
                        {
                            vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(8, ' ').Substring(0, 8) + txtJVNumber.Text.Trim().PadLeft(4, '0').Substring(0, 4);
                        }
                        else
                        {
                            vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                        }
                    }
                }
            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
        }
        #endregion

        #region Transfer from  to CDSL
        /// <summary>
        /// Completion of the request started by a firm change. It shares the in-flight counter with
        /// the CDSL handler, so it decrements and clears the overlay only when the counter reaches
        /// zero.
        /// </summary>
        private void vUtilitiesSrv_GetTransferToLDdetailsCompleted(object sender, BelmeRa.UtilitiesRef.GetTransferToLDdetailsCompletedEventArgs e)
        {
            cntLockCnt_1 = cntLockCnt_1 - 1;

            if (cntLockCnt_1 == 0)
                IsLoading = false;

            if (e.Error == null)
            {
                ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The container carries two ComboBoxSource entries: index 0 is the LD JV series
                // and index 1 the CB transaction numbers. Each combo defaults to its first item.
                cboLDJVSeries.ItemsSource = _Container.GetSourceOfType<ComboBoxSource>(0);
                cboLDJVSeries.SelectedIndex = 0;

                cboCBTransNumber.ItemsSource = _Container.GetSourceOfType<ComboBoxSource>(1);
                cboCBTransNumber.SelectedIndex = 0;


                listTransferofLDOffsetSC = _Container.GetSourceOfType<List<TransferofLDOffsetSC>>(0);


                if (_Container.GetSourceOfType<ComboBoxSource>(0) != null)
                {
                    if (_Container.GetSourceOfType<ComboBoxSource>(0).Count > 0)
                    {



                        // Same rule as the CDSL side: the first series' COtherDetails plus one.
                        // LDLASTNUMBER always uses the 5-character series and 7-digit number
                        // layout. For example, series "AB" and number "7" give "JVAB   0000007".
                        vFinancialTransferToLDSC.ILDJVNO = Convert.ToInt32(_Container.GetSourceOfType<ComboBoxSource>(0).Select(x => x.COtherDetails).ElementAt(0)) + 1;
                        vFinancialTransferToLDSC.LDLASTNUMBER = "JV" + cboLDJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtLDJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);


                    }
                }
            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
        }



        /// <summary>
        /// Handles the plain debit save. A non-empty first string is the saved voucher number. It
        /// is shown, Print is turned on and Save off, so the same entry cannot be posted twice
        /// before a refresh. An empty result changes no buttons.
        /// </summary>
        void vUtilitiesSrv_SaveDebitFinancialTransferToLDCompleted(object sender, BelmeRa.UtilitiesRef.SaveDebitFinancialTransferToLDCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {

                List<string> liststrResult = new List<string>();


                // The result container must hold at least one string. An empty list makes the [0]
                // index throw.
                liststrResult = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);

                if (!string.IsNullOrEmpty(liststrResult[0]))
                {
                    ShowSavedSuccessfully(liststrResult[0]);
                    fvOperations.SetEnable(ButtonType.Print, true);
                    fvOperations.SetEnable(ButtonType.Save, false);
                    return;
                }

            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

        }


        /// <summary>
        /// Handles the individual-JV debit save. It also shows the server's returned rows in the
        /// grid before checking for a voucher number, so the grid updates even when no number comes
        /// back.
        /// </summary>
        void vUtilitiesSrv_SaveDebitFinancialTransferToLDJVIndividualCompleted(object sender, BelmeRa.UtilitiesRef.SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {

                List<string> liststrResult = new List<string>();

                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

                liststrResult = container.GetSourceOfType<List<string>>(0);
                dgrGrid.ItemsSource = container.GetSourceOfType<List<FinancialTransferToLDSC>>(0);

                if (!string.IsNullOrWhiteSpace(liststrResult[0]))
                {
                    ShowSavedSuccessfully(liststrResult[0]);
                    fvOperations.SetEnable(ButtonType.Print, true);
                    fvOperations.SetEnable(ButtonType.Save, false);
                    return;
                }
            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

        }

        /// <summary>
        /// Handles the credit save used in the LD to CDSL direction. It fills the grid and toggles
        /// Print and Save the same way as the debit handlers.
        /// </summary>
        private void vUtilitiesSrv_SaveCreditFinancialTransferToLDCompleted(object sender, BelmeRa.UtilitiesRef.SaveCreditFinancialTransferToLDCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {

                List<string> liststrResult = new List<string>();
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                liststrResult = container.GetSourceOfType<List<string>>(0);
                dgrGrid.ItemsSource = container.GetSourceOfType<List<FinancialTransferToLDSC>>(0);

                if (!string.IsNullOrWhiteSpace(liststrResult[0]))
                {
                    ShowSavedSuccessfully(liststrResult[0]);
                    fvOperations.SetEnable(ButtonType.Print, true);
                    fvOperations.SetEnable(ButtonType.Save, false);
                    return;
                }
            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

        }

        #endregion


        /// <summary>
        /// Completion of the refresh request. The first list of FinancialTransferToLDSC holds the
        /// debit side and the second the credit side. Each non-empty side sets its series code and
        /// the next number as its stored last number plus one. Save is then enabled and Print
        /// disabled for the next entry.
        /// </summary>
        void vUtilitiesSrv_GetJVDetailsCompleted(object sender, BelmeRa.UtilitiesRef.GetJVDetailsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);
                var DtDebit = _Container.GetSourceOfType<List<FinancialTransferToLDSC>>(0);
                var DtCredit = _Container.GetSourceOfType<List<FinancialTransferToLDSC>>(1);

                if (DtDebit != null)
                {
                    if (DtDebit.Count > 0)
                    {
                        vFinancialTransferToLDSC.CBCODE = DtDebit.FirstOrDefault().CBCODE;
                        // A null LASTNUMBER string converts to 0, so the next number becomes 1.
                        // Text that is not numeric throws.
                        int _temp = Convert.ToInt32(DtDebit.FirstOrDefault().LASTNUMBER);
                        vFinancialTransferToLDSC.IJVNUMBER = _temp + 1;


                        if (cboCBJVSeries.Text.Trim().Length > 5)
                            vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(8, ' ').Substring(0, 8) + txtJVNumber.Text.Trim().PadLeft(4, '0').Substring(0, 4);
                        else
                            vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                    }
                }
                // The credit side is applied only when both lists came back, even though only the
                // credit list is read in this block.
                if (DtDebit != null && DtCredit != null && DtCredit.Count > 0)
                {
                    vFinancialTransferToLDSC.SERIESCODE = DtCredit.FirstOrDefault().SERIESCODE;
                    int _temp = Convert.ToInt32(DtCredit.FirstOrDefault().LDLASTNUMBER);
                    vFinancialTransferToLDSC.ILDJVNO = Convert.ToInt32(_temp + 1);

                    vFinancialTransferToLDSC.LDLASTNUMBER = "JV" + cboLDJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtLDJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);

                }
                fvOperations.SetEnable(ButtonType.Save, true);
                fvOperations.SetEnable(ButtonType.Print, false);
            }
            else
            {
                var _Message = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }

        }

        /// <summary>
        /// Picking a CDSL series resets the next number to that series' NOtherDetail plus one. It
        /// then rebuilds LASTNUMBER with the same 8+4 or 5+7 layout used when the details load.
        /// </summary>
        private void cboCDSLJVSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var valComboBoxSource = cboCBJVSeries.SelectedItem as ComboBoxData;
            if (valComboBoxSource != null)
            {
                vFinancialTransferToLDSC.IJVNUMBER = valComboBoxSource.NOtherDetail + 1;

                if (cboCBJVSeries.Text.Trim().Length > 5)
                {
                    vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(8, ' ').Substring(0, 8) + txtJVNumber.Text.Trim().PadLeft(4, '0').Substring(0, 4);
                }
                else
                {
                    vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                }
            }
        }


        /// <summary>
        /// Repeats the series-change calculation when the combo is validated on text input or lost
        /// focus. Typing a series name that matches an item updates the numbers even without a
        /// selection change event.
        /// </summary>
        void cboCDSLJVSeries_Validate(object sender, ValidationEventArgs e)
        {
            if ((e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TextInput))
            {

                var valComboBoxSource = cboCBJVSeries.SelectedItem as ComboBoxData;
                if (valComboBoxSource != null)
                {
                    vFinancialTransferToLDSC.IJVNUMBER = valComboBoxSource.NOtherDetail + 1;


                    if (cboCBJVSeries.Text.Trim().Length > 5)
                    {
                        vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(8, ' ').Substring(0, 8) + txtJVNumber.Text.Trim().PadLeft(4, '0').Substring(0, 4);
                    }
                    else
                    {
                        vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                    }
                }
            }
        }

        /// <summary>
        /// The LD counterpart of the CDSL series validation. It only runs on text input or lost
        /// focus and always uses the 5+7 layout.
        /// </summary>
        void cboLDJVSeries_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.TextInput)
            {

                var valComboBoxSource = cboLDJVSeries.SelectedItem as ComboBoxData;
                if (valComboBoxSource != null)
                {
                    vFinancialTransferToLDSC.ILDJVNO = valComboBoxSource.NOtherDetail + 1;

                    vFinancialTransferToLDSC.LDLASTNUMBER = "JV" + cboLDJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtLDJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                }

            }
        }

        private void dteJVDate_Validate(object sender, ValidationEventArgs e)
        {
            OnValidate_Date(e);
        }

        /// <summary>
        /// Accepts an offset code only if it exists among the current firm's CDSL offsets. A
        /// rejected code also clears the code and name on the record, so no stale name remains. A
        /// null value becomes an empty string and is checked like any other code.
        /// </summary>
        void txtOffset_Validate(object sender, ValidationEventArgs e)
        {
            List<TranferofCDSLOffsetSC> listTranferofCDSLOffset;
            if (vFinancialTransferToLDSC != null)
            {
                if (((TextEdit)sender).Name == txtOffset.Name)
                {

                    if (listTranferofCDSLOffsetSC == null)
                        return;

                    listTranferofCDSLOffset = listTranferofCDSLOffsetSC.Where(x => x.NFIRMNUMBER == vFinancialTransferToLDSC.NFIRMNUMBER).ToList();

                    if (!listTranferofCDSLOffset.Any(c => (c.CDSLCACCCODE == Convert.ToString(e.Value))))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "There is no Such Control Code having in the List";
                        vFinancialTransferToLDSC.CDSLCACCCODE = string.Empty;
                        vFinancialTransferToLDSC.CDSLCACCNAME = string.Empty;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;

                        // SingleOrDefault throws if the same code appears twice for one firm.
                        vFinancialTransferToLDSC.CDSLCACCNAME = listTranferofCDSLOffset.Where(c => (c.CDSLCACCCODE == Convert.ToString(e.Value))).Select(c => c.CDSLCACCNAME).SingleOrDefault();
                    }
                }
            }
        }


        private void txtOffset_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowCDSLOffsetSearch(sender);
        }


        private void cboLDJVSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var valComboBoxSource = cboLDJVSeries.SelectedItem as ComboBoxData;
            if (valComboBoxSource != null)
            {
                vFinancialTransferToLDSC.ILDJVNO = valComboBoxSource.NOtherDetail + 1;

                vFinancialTransferToLDSC.LDLASTNUMBER = "JV" + cboLDJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtLDJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
            }
        }

        /// <summary>
        /// LD counterpart of txtOffset_Validate. It runs only on text input or lost focus, checks
        /// OWNCODE against the current LD firm's offsets, and fills or clears FIBSACCT to match.
        /// </summary>
        void txtLDOffset_Validate(object sender, ValidationEventArgs e)
        {
            List<TransferofLDOffsetSC> TransferofLDOffsetSC;
            if ((e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.LostFocus))
            {
                if (vFinancialTransferToLDSC != null)
                {
                    if (((TextEdit)sender).Name == txtLDOffset.Name)
                    {
                        if (listTransferofLDOffsetSC == null)
                            return;

                        TransferofLDOffsetSC = listTransferofLDOffsetSC.Where(x => x.LDFIRMNUMBER == vFinancialTransferToLDSC.LDFIRMNUMBER).ToList();


                        if (!TransferofLDOffsetSC.Any(c => (c.OWNCODE == Convert.ToString(e.Value))))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "There is no Such Control Code having in the List";
                            vFinancialTransferToLDSC.OWNCODE = string.Empty;
                            vFinancialTransferToLDSC.FIBSACCT = string.Empty;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;

                            vFinancialTransferToLDSC.FIBSACCT = TransferofLDOffsetSC.Where(c => (c.OWNCODE == Convert.ToString(e.Value))).Select(c => c.FIBSACCT).SingleOrDefault();

                        }
                    }
                }
            }

        }

        private void txtLDOffset_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowLDOffsetSearch(sender);
        }

        /// <summary>
        /// Leaves the event arguments untouched, so the editor's own validation result stands.
        /// </summary>
        void dteBalDate_Validate(object sender, ValidationEventArgs e)
        {
        }


        /// <summary>
        /// Typing a JV number by hand rebuilds LASTNUMBER from the current series and number text,
        /// using the same length-based layout as the other handlers.
        /// </summary>
        void txtJVNumber_LostFocus(object sender, RoutedEventArgs e)
        {

            if (cboCBJVSeries.Text != null)
            {
                if (cboCBJVSeries.Text.Trim().Length > 5)
                {
                    vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(8, ' ').Substring(0, 8) + txtJVNumber.Text.Trim().PadLeft(4, '0').Substring(0, 4);
                }
                else
                {
                    vFinancialTransferToLDSC.LASTNUMBER = "JV" + cboCBJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
                }
            }
        }

        /// <summary>
        /// Rebuilds LDLASTNUMBER from the typed LD number using the fixed 5+7 layout.
        /// </summary>
        void txtLDJVNumber_LostFocus(object sender, RoutedEventArgs e)
        {

            if (cboLDJVSeries.Text != null)
            {
                vFinancialTransferToLDSC.LDLASTNUMBER = "JV" + cboLDJVSeries.Text.Trim().PadRight(5, ' ').Substring(0, 5) + txtLDJVNumber.Text.Trim().PadLeft(7, '0').Substring(0, 7);
            }
        }

        /// <summary>
        /// Each firm change adds one to the in-flight counter before the LD request. If the DP
        /// combo also changes, the counter reaches 2, and the overlay stays up until both
        /// completions have decremented it to 0.
        /// </summary>
        private void cboFirmNumber_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            cntLockCnt_1 = cntLockCnt_1 + 1;
            IsLoading = true;

            var vFirmSC = cboFirmNumber.SelectedItem as FirmSC;
            // The year sent is the first four characters of CFINANCIALYEAR as a number. Those
            // characters must be digits, or Convert.ToInt16 throws.
            int _financialyear = Convert.ToInt16(Company.Current.CFINANCIALYEAR.Substring(0, 4));
            _UtilitiesSrv.GetTransferToLDdetailsAsync(vFirmSC.cuserfirmcode, strCompanyLdDp, _financialyear);

        }

        /// <summary>
        /// A DP change copies the DP's flags into currParent and the record before requesting CDSL
        /// details, so OnSave later sees the flags of the DP the details came from. Single throws
        /// if no company, or more than one, has this firm number.
        /// </summary>
        private void cboDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            cntLockCnt_1 = cntLockCnt_1 + 1;
            IsLoading = true;

            _DPID = cboDP.SelectedFirmNumber;

            CurrentCompanySC = Data.Companies.Single(i => i.NFIRMNUMBER == _DPID);
            currParent.NFirmNumber = CurrentCompanySC.NFIRMNUMBER;
            currParent.CLdJvIndividual = CurrentCompanySC.CLdJvIndividual;
            currParent.CPOSTGSTINLDSEPERATEAC = CurrentCompanySC.CPOSTGSTINLDSEPERATEAC;
            vFinancialTransferToLDSC.CPOSTGSTINLDSEPERATEAC = currParent.CPOSTGSTINLDSEPERATEAC;
            vFinancialTransferToLDSC.NDPID = CurrentCompanySC.NDPID;

            // Unlike the firm request, this one passes the full CFINANCIALYEAR string rather than
            // its leading year.
            _UtilitiesSrv.GetTransferTOCDSLDetailsAsync(_DPID, strCompanyLdDp, Company.Current.CFINANCIALYEAR);


        }

        /// <summary>
        /// Checking the box raises the narration limit to 130 characters and shows a tooltip.
        /// Unchecking it resets the limit to 80 and clears the tooltip.
        /// </summary>
        private void chkIsCDSLNarration_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (chkIsCDSLNarration.IsChecked.GetValueOrDefault())
                {
                    txtNarration.ToolTip = "Narration Should Not Exceed 130 Characters.!";
                    MyControlManager.SetStringLength(txtNarration, "130");
                }
                else
                {
                    txtNarration.ToolTip = "";
                    MyControlManager.SetStringLength(txtNarration, "80");
                }
            }
        }

        /// <summary>
        /// Checking the box empties and locks txtNarration4. Unchecking it unlocks the box and sets
        /// the 80-character limit on txtNarration.
        /// </summary>
        private void chkLDNarration_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (chkLDNarration.IsChecked.GetValueOrDefault())
                {
                    txtNarration4.Text = null;
                    txtNarration4.IsEnabled = false;
                }
                else
                {
                    txtNarration4.IsEnabled = true;
                    MyControlManager.SetStringLength(txtNarration, "80");
                }
            }
        }

        /// <summary>
        /// The 130-character check applies only while the CDSL narration box is checked. Any other
        /// non-null value is marked valid.
        /// </summary>
        private void txtNarration_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            if (e.Value != null)
            {
                if (chkIsCDSLNarration.IsChecked.GetValueOrDefault())
                {
                    if (e.Value.ToString().Length > 130)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Narration Should Be a Maximum of 130 Characters";
                        return;
                    }
                }
                e.IsValid = true;
            }
        }


        /// <summary>
        /// Rejects more than 130 characters only when txtNarration4 is enabled and the LD narration
        /// box is checked. Otherwise the editor's result is left as it is.
        /// </summary>
        private void txtNarration4_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            if (e.Value != null)
            {
                if ((sender as TextEdit).IsEnabled)
                {
                    if (chkLDNarration.IsChecked.GetValueOrDefault())
                    {
                        if (e.Value.ToString().Length > 130)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Narration4 Should Be a Maximum of 130 Characters";
                            return;
                        }
                    }
                }
            }
        }


        #endregion

        #region BST


        /// <summary>
        /// Returns null: this screen supplies no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null: this screen supplies no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Detaches the service completion handlers before aborting the clients, so a late reply
        /// cannot run a handler against the controls nulled below. Then it removes the editor
        /// handlers attached in markup and drops the control references and item sources.
        /// </summary>
        public void Dispose()
        {
            _AdminSrv.GetFirmListCompleted -= _AdminSrvClient_GetFirmListCompleted;
            _UtilitiesSrv.GetTransferTOCDSLDetailsCompleted -= vUtilitiesSrv_GetTransferTOCDSLDetailsCompleted;
            _UtilitiesSrv.GetTransferToLDdetailsCompleted -= vUtilitiesSrv_GetTransferToLDdetailsCompleted;
            _UtilitiesSrv.SaveDebitFinancialTransferToLDCompleted -= vUtilitiesSrv_SaveDebitFinancialTransferToLDCompleted;
            _UtilitiesSrv.SaveDebitFinancialTransferToLDJVIndividualCompleted -= vUtilitiesSrv_SaveDebitFinancialTransferToLDJVIndividualCompleted;
            _UtilitiesSrv.SaveCreditFinancialTransferToLDCompleted -= vUtilitiesSrv_SaveCreditFinancialTransferToLDCompleted;
            _UtilitiesSrv.GetJVDetailsCompleted -= vUtilitiesSrv_GetJVDetailsCompleted;
            if (_UtilitiesSrv != null)
                _UtilitiesSrv.Abort();

            if (_AdminSrv != null)
                _AdminSrv.Abort();

            cboCBJVSeries.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboCDSLJVSeries_SelectedIndexChanged);
            dteJVDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteJVDate_Validate);


            txtOffset.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtOffset_Validate);
            this.txtOffset.SearchClicked -= new EventHandler<AppControls.SimpleSearchEditArgs>(this.txtOffset_SearchClicked);
            cboLDJVSeries.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboLDJVSeries_SelectedIndexChanged);


            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            txtLDOffset.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtLDOffset_Validate);
            this.txtLDOffset.SearchClicked -= new EventHandler<AppControls.SimpleSearchEditArgs>(this.txtLDOffset_SearchClicked);

            dteBalDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteBalDate_Validate);


            txtJVNumber.LostFocus -= new System.Windows.RoutedEventHandler(this.txtJVNumber_LostFocus);
            txtLDJVNumber.LostFocus -= new System.Windows.RoutedEventHandler(this.txtLDJVNumber_LostFocus);

            tabPanel = null;
            cboDP.ItemsSource = null;
            cboCBJVSeries.ItemsSource = null;

            txtJVNumber = null;
            txtJVSeries = null;
            dteJVDate = null;
            txtOffset = null;
            this.txtNarration = null;
            cboFirmNumber.ItemsSource = null;
            cboLDJVSeries.ItemsSource = null;
            txtLDJVNumber = null;
            txtLDJVSeries = null;
            txtNarration1 = null;
            txtNarration2 = null;
            txtNarration3 = null;
            txtNarration4 = null;
            txtLDOffset = null;
            txtCBTransNumber = null;
            chkJVIndividual = null;
            chkIsNoMinMaxChgs = null;
            dteBalDate = null;
            txtLDTransNumber = null;

            dgrGrid.ItemsSource = null;

            GrdDebitDetails = null;
            fvOperations = null;
        }
        #endregion

        #region Search



        /// <summary>
        /// Copies the chosen search row into the record. The identity set in ShowCDSLOffsetSearch
        /// or ShowLDOffsetSearch decides the branch: "txtOffset" means a CDSL offset row, anything
        /// else an LD offset row. The cast throws if the row type does not match.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "txtOffset")
            {
                vFinancialTransferToLDSC.CDSLCACCCODE = Convert.ToString(((TranferofCDSLOffsetSC)e.GridSelectedItem).CDSLCACCCODE);
                vFinancialTransferToLDSC.CDSLCACCNAME = Convert.ToString(((TranferofCDSLOffsetSC)e.GridSelectedItem).CDSLCACCNAME);

            }
            else
            {
                vFinancialTransferToLDSC.OWNCODE = Convert.ToString(((TransferofLDOffsetSC)e.GridSelectedItem).OWNCODE);
                vFinancialTransferToLDSC.FIBSACCT = Convert.ToString(((TransferofLDOffsetSC)e.GridSelectedItem).FIBSACCT);
            }
        }


        #endregion

        #region FormOperation


        /// <summary>
        /// Also sets the tab header, so the header and the returned title always match. Every
        /// window type other than CDSL-to-LD gets the LD-to-CDSL title.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.AssignCDSLtoLD_JVProcess)
            {
                base.TabHeader = "Transfer From CDSL to LD";
                return "Transfer From CDSL to LD";
            }
            else
            {
                base.TabHeader = "Transfer From LD to CDSL";
                return "Transfer From LD to CDSL";
            }
        }

        public Operations GetCRUDControl()
        {
            return fvOperations;
        }

        /// <summary>
        /// Connects the toolbar's Save, Cancel, Validate and Refresh buttons to this form's
        /// handlers. The toolbar calls OnValidate before OnSave only if it is built that way; this
        /// form does not call it from OnSave.
        /// </summary>
        public void IntializeCRUD()
        {
            fvOperations.SaveFunc = OnSave;
            fvOperations.CancelFunc = OnCancel;
            fvOperations.ValidateFunc = OnValidate;
            fvOperations.RefreshFunc = OnRefresh;
        }

        /// <summary>
        /// With several DPs the user starts at the DP combo, since nothing loads until a DP is
        /// chosen. Otherwise focus goes to the CDSL series combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cboDP;
                else
                    return cboCBJVSeries;
            }
        }


        /// <summary>
        /// Cancel always succeeds and resets nothing on this form.
        /// </summary>
        bool OnCancel()
        {
            return true;
        }

        /// <summary>
        /// Locks the controls, stamps the form state and financial year onto the record, and fires
        /// the save call for this direction. The result arrives later in one of the three save
        /// handlers; returning true only means the request was sent.
        /// </summary>
        bool OnSave()
        {
            EnableMyControl(false);

            IsLoading = true;

            vFinancialTransferToLDSC.IUACT = fvOperations.GetCurrentFormState();
            vFinancialTransferToLDSC.ICFINYEAR = Company.Current.CFINANCIALYEAR;


            if (chkIsCDSLNarration.IsChecked.GetValueOrDefault())
            {
                // Cuts the bound narration to 130 characters when the CDSL narration option is on
                // and the text is longer.
                if (txtNarration.Text.ToString().Length > 130)
                {
                    vFinancialTransferToLDSC.CNARRATION = vFinancialTransferToLDSC.CNARRATION.Substring(0, 130);
                }
            }
            if (CurrWindowType == WindowType.AssignCDSLtoLD_JVProcess)
            {

                // Only a DP whose CLdJvIndividual is "N" and whose CPOSTGSTINLDSEPERATEAC is not
                // "Y" uses the plain debit save. Every other combination of flags uses the
                // individual-JV save.
                if (currParent.CLdJvIndividual == "N")
                {
                    if (currParent.CPOSTGSTINLDSEPERATEAC != "Y")
                    {
                        _UtilitiesSrv.SaveDebitFinancialTransferToLDAsync(vFinancialTransferToLDSC);
                    }
                    else
                    {
                        _UtilitiesSrv.SaveDebitFinancialTransferToLDJVIndividualAsync(vFinancialTransferToLDSC);
                    }

                }
                else
                {
                    _UtilitiesSrv.SaveDebitFinancialTransferToLDJVIndividualAsync(vFinancialTransferToLDSC);
                }
            }
            else if (CurrWindowType == WindowType.AssignLDtoCDSL_JVProcess)
            {
                // In the LD to CDSL direction, the gbCBJVNumber check box is sent to the server as
                // CCHECKMINMAX, "Y" or "N".
                if (gbCBJVNumber.IsChecked)
                {
                    vFinancialTransferToLDSC.CCHECKMINMAX = "Y";
                }
                else
                {
                    vFinancialTransferToLDSC.CCHECKMINMAX = "N";
                }
                _UtilitiesSrv.SaveCreditFinancialTransferToLDAsync(vFinancialTransferToLDSC);
            }

            return true;
        }


        /// <summary>
        /// Unlocks the controls and clears the grid. It then asks for the latest debit and credit
        /// JV numbers using the firms, codes and year already on the record. The completion handler
        /// sets the next numbers and enables Save.
        /// </summary>
        bool OnRefresh()
        {
            EnableMyControl(true);
            dgrGrid.ItemsSource = null;
            int _financialyear = Convert.ToInt16(Company.Current.CFINANCIALYEAR.Substring(0, 4));
            _UtilitiesSrv.GetJVDetailsAsync(vFinancialTransferToLDSC.NFIRMNUMBER, vFinancialTransferToLDSC.LDFIRMNUMBER, vFinancialTransferToLDSC.CBCODE, vFinancialTransferToLDSC.SERIESCODE, vFinancialTransferToLDSC.ICFINYEAR, _financialyear);
            return true;
        }

        /// <summary>
        /// Checks run only when the current firm has multi-branch change rows. If the firm also has
        /// scrip-level changes, the user must confirm them in a dialog; declining locks the form
        /// and fails validation. If other firms have such changes but this one does not, validation
        /// fails. If none are loaded at all, an information message is shown and validation
        /// continues. Then the panel's editors and both narration lengths are checked.
        /// </summary>
        bool OnValidate()
        {
            MultiBranchChangeDetails MultiBranchChangeDetails1;
            if (this.MultiBranchChangeDetails != null)
            {
                if (this.MultiBranchChangeDetails.Count > 0 && this.MultiBranchChangeDetails.Any(x => x.NFIRMNUMBER == vFinancialTransferToLDSC.NFIRMNUMBER))
                {
                    var ListMultiBranch = this.MultiBranchChangeDetails.Where(x => x.NFIRMNUMBER == vFinancialTransferToLDSC.NFIRMNUMBER).ToList();

                    if (ListMultiBranchSYSCheckSC != null && ListMultiBranchSYSCheckSC.Count > 0)
                    {
                        if (ListMultiBranchSYSCheckSC.Any(x => x.NFIRMNUMBER == vFinancialTransferToLDSC.NFIRMNUMBER))
                        {
                            string Message = "Some Change Based on Scrip is Available. Do you want To continue";
                            string caption = "Multi Branch";

                            MultiBranchChangeDetails1 = new MultiBranchChangeDetails(vFinancialTransferToLDSC.NFIRMNUMBER, ListMultiBranch, Message, caption);
                            MultiBranchChangeDetails1.ShowDialog();
                            if (MultiBranchChangeDetails1.AssignData())
                            {
                                EnableMyControl(true);
                                EnableFormControls(true);
                            }
                            else
                            {
                                EnableMyControl(false);
                                EnableFormControls(false);
                                return false;
                            }
                        }
                        else
                        {
                            AppControls.MyMessageHelper.ShowConfirmation("There is no Scrip Element available for ACTION 'Check Min-Max'");
                            return false;
                        }
                    }
                    else
                    {
                        ShowInformation("Current Participant does Not Have any Multi Branch Set. You Can Proceed, Changes Wil Apply on Single DP.");
                    }
                }
            }


            if (MyValidationHelper.IsValid(tabPanel))
            {
                if (chkIsCDSLNarration.IsChecked == true)
                {
                    // Runs the editor's own validation so the 130-character error shows on the
                    // field before the save is refused.
                    if (txtNarration.Text.Length > 130)
                    {
                        txtNarration.DoValidate();

                        return false;
                    }
                }
                // txtNarration4 is length-checked only while the LD narration box is unchecked,
                // which is the only state in which it can be edited.
                if (chkLDNarration.IsChecked == false && txtNarration4.Text.Length > 130)
                {
                    txtNarration4.DoValidate();

                    return false;
                }


                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Enables or disables the toolbar, the manual JV entry group, the debit details, the
        /// no-min-max panel and the grid together. OnValidate uses it to lock or unlock the form
        /// according to the multi-branch dialog outcome.
        /// </summary>
        void EnableFormControls(bool vValue)
        {
            fvOperations.IsEnabled = vValue;
            gbManualJVEntry.IsEnabled = vValue;
            CBDebitDetails.IsEnabled = vValue;
            pnlNoMinMax.IsEnabled = vValue;
            dgrGrid.IsEnabled = vValue;
        }

        #endregion
    }
}
