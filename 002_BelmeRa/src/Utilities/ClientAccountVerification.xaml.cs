/*
 * Lists firms, asks the utilities service to check client accounts for the chosen DP and firm,
 * shows the rows in a grid, and sends the chosen rows back through an update call. The constructor
 * hooks the async completion handlers and starts the firm list load. The host toolbar then calls
 * the Refresh, Save, Clear and Excel delegates bound in IntializeCRUD. A Refresh result fills both
 * the grid and mlistClientAccountVerifySC, and the Show combo filters that list without a new
 * query. IsLoading is set before a service call and cleared in its completion handler.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.AdminRef;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Utilities
{
    public partial class ClientAccountVerification : BaseControl, IBaseControl
    {
        /// <summary>
        /// Firm number taken from cboDP at each Refresh and passed to the verify call.
        /// </summary>
        int lDPId;
        string mstrWhereClause = string.Empty;
        UtilitiesSrvClient objUtilitiesSrv;
        AdminSrvClient objAdminSrv;
        CompanyParametersSC objCurrParent;
        public CompanyParametersSC CurrParent { get { return this.objCurrParent; } set { this.objCurrParent = value; } }
        /// <summary>
        /// Full result of the last successful verify call, kept so cboShow_EditValueChanged can
        /// filter it again without another service round trip.
        /// </summary>
        List<ClientAccountVerifySC> mlistClientAccountVerifySC { get; set; }

        #region Constructors
        public ClientAccountVerification()
        {
            InitializeComponent();
            // The starting show option is RES.cAll, which matches the first entry that
            // FillShowCombo adds and selects.
            InitData = new ClientAccountVerifySC() { cshowoption=RES.cAll };
            objAdminSrv = ServiceFactory.GetAdminSrvClient();
            objUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            // The handlers are attached before FillFirmCombo starts the first async call, so the
            // firm list result has a handler when it arrives.
            objAdminSrv.GetFirmListCompleted += new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
            objUtilitiesSrv.ClientAccountVerifyCompleted += new EventHandler<ClientAccountVerifyCompletedEventArgs>(_UtilitiesSrvClient_ClientAccountVerifyCompleted);
            objUtilitiesSrv.UpdateIxreVanCodeCompleted += new EventHandler<UpdateIxreVanCodeCompletedEventArgs>(_UtilitiesSrvClient_UpdateIxreVanCodeCompleted);
            cboDP.IsEnabled = Company.IsMultiDP;
            // Starts locked: the firm combo is enabled and the Show filter is disabled until
            // verify results arrive.
            ControlsEditLock(true);
            FillShowCombo();
            FillFirmCombo();
            if (Company.Current.NDPID == 37600)
                lblClientCode.Visibility = Visibility.Visible;
            else
                lblClientCode.Visibility = Visibility.Collapsed;
        }
        #endregion Constructors

        #region Properties
        public ClientAccountVerifySC InitData { get { return DataContext as ClientAccountVerifySC; } set { DataContext = value; } }
        #endregion Properties

        #region Private Method
        /// <summary>
        /// The two combos are always set to opposite states. True means the user picks a firm, and
        /// false means the user filters loaded results.
        /// </summary>
        void ControlsEditLock(bool iLock)
        {
            cboFirm.IsEnabled = iLock;
            cboShow.IsEnabled = !iLock;
        }

        private void FillShowCombo()
        {
            ComboBoxSource _Source = new ComboBoxSource();
            // Each value member equals its display text, because cboShow_EditValueChanged compares
            // the new value with these same RES strings.
            _Source.Add(new ComboBoxData() { DisplayMember = RES.cAll, CValueMember = RES.cAll });
            _Source.Add(new ComboBoxData() { DisplayMember = RES.cMatched, CValueMember = RES.cMatched });
            _Source.Add(new ComboBoxData() { DisplayMember = RES.cMisMatch, CValueMember = RES.cMisMatch });
            cboShow.ItemsSource = _Source;
            cboShow.SelectedIndex = 0;
        }

        private void FillFirmCombo()
        {
            // Loading is cleared in _AdminSrvClient_GetFirmListCompleted. Saving stays off until a
            // verify call returns rows.
            IsLoading = true;
            tabDetailView.AllowSaving = false;
            string strTitle = GetTitle();
            objAdminSrv.GetFirmListAsync(null);
        }

        public string GetTitle()
        {
            return "Client Account Verification";
        }
        #endregion Private Method

        #region Control Events
        private bool OnExecuteRefreshCommand()
        {
            // The old rows are cleared first, so they are not shown while the new request is
            // running.
            grdClients.ItemsSource = null;
            IsLoading = true;
            this.lDPId = cboDP.SelectedFirmNumber;
            FirmSC objFirmSC = cboFirm.SelectedItem as FirmSC;
            // With no firm selected, loading is cleared and false is returned without calling the
            // service.
            if (objFirmSC == null)
            {
                IsLoading = false;
                return false;
            }
            string strCDPBOID = null;
            // The BO id prefix is "13", then the company DP type, then the DP id padded to six
            // digits. For example, type T and DP id 1234 give "13" + T + "001234". PadLeft does
            // not shorten ids longer than six digits.
            strCDPBOID = "13" + Company.Current.CDPTYPE + cboDP.SelectedDPID.ToString().Trim().PadLeft(6, '0');
            // The answer comes back in _UtilitiesSrvClient_ClientAccountVerifyCompleted, and
            // IsLoading stays true until then.
            objUtilitiesSrv.ClientAccountVerifyAsync(this.lDPId, objFirmSC.cuserfirmcode, strCDPBOID, Company.Current.CFINANCIALYEAR, null);
            return true;
        }

        string GetWhillingSheetConfirmedCDPBOIDs()
        {
            string strWhillingSheetIDs = string.Empty;
            Dictionary<ClientAccountVerifySC, RowState> dicRowState = null;
            dicRowState = tblGrdClients.GetRowStates<ClientAccountVerifySC>(true);
            // Keeps only rows with a non-blank cclientboid whose cstatus equals RES.cMatched.
            dicRowState = dicRowState.Where(x => (!string.IsNullOrWhiteSpace(x.Key.cclientboid) && x.Key.cstatus == RES.cMatched)).ToDictionary(x => x.Key, x => x.Value);
            if (dicRowState.Count > 0)
                strWhillingSheetIDs = string.Join(Environment.NewLine, dicRowState.Select(x => x.Key).Select(x => AppControls.MyMethods.GetCSV(x.cclientboid, x.cclientname, x.cldFirmNumber, x.cixrevancode, x.cixrevanname)).ToArray());
            return strWhillingSheetIDs;
        }

        string GetWhillingSheetMismatchedCDPBOIDs()
        {
            string strWhillingSheetIDs = string.Empty;
            Dictionary<ClientAccountVerifySC, RowState> dicRowState = null;
            dicRowState = tblGrdClients.GetRowStates<ClientAccountVerifySC>(true);
            // This filter uses cldactive, not cstatus, comparing it with RES.cMisMatch. The CSV
            // line format is the same as for the confirmed rows.
            dicRowState = dicRowState.Where(x => (!string.IsNullOrWhiteSpace(x.Key.cclientboid) && x.Key.cldactive == RES.cMisMatch)).ToDictionary(x => x.Key, x => x.Value);
            if (dicRowState.Count > 0)
                strWhillingSheetIDs = string.Join(Environment.NewLine, dicRowState.Select(x => x.Key).Select(x => AppControls.MyMethods.GetCSV(x.cclientboid, x.cclientname, x.cldFirmNumber, x.cixrevancode, x.cixrevanname)).ToArray());
            return strWhillingSheetIDs;
        }


        private bool OnExecuteSaveCommand()
        {
            // cStatus has two parts. The first is cMatched if chkAutoDpsUpdate is checked, else
            // cMisMatch. The second is added from chk366Master the same way. For example, auto
            // checked and 366 unchecked give RES.cMatched + RES.cMisMatch.
            string cStatus = RES.cMisMatch;
            if (chkAutoDpsUpdate.IsChecked.Value)
                cStatus = RES.cMatched;
            if (chk366Master.IsChecked.Value)
                cStatus = cStatus + RES.cMatched;
            else
                cStatus = cStatus + RES.cMisMatch;
            // The mismatched CSV is built and sent only when chk366Master is checked, otherwise an
            // empty string is sent. The result is handled in
            // _UtilitiesSrvClient_UpdateIxreVanCodeCompleted.
            objUtilitiesSrv.UpdateIxreVanCodeAsync(cboDP.SelectedFirmNumber, RES.cVERIFY, string.Empty, GetWhillingSheetConfirmedCDPBOIDs(), cStatus, Company.Current.CFINANCIALYEAR, (chk366Master.IsChecked.GetValueOrDefault() ? GetWhillingSheetMismatchedCDPBOIDs() : string.Empty), null);
            return true;
        }

        private bool OnExecuteClearCommand()
        {
            // Clear only switches the combos back to firm selection. The grid and the cached list
            // are left as they are.
            ControlsEditLock(true);
            return true;
        }

        private bool OnExecuteExcelCommand()
        {
            tblGrdClients.ExportToExcel(true);
            return true;
        }

        #endregion Control Events

        #region Service CallBacks
        private void _AdminSrvClient_GetFirmListCompleted(object sender, GetFirmListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                // The result is a compressed, serialized ListContainer whose first slot holds the
                // firm list. The first firm is then selected.
                ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);
                cboFirm.ItemsSource = _Container.GetSourceOfType<List<FirmSC>>(0);
                cboFirm.SelectedIndex = 0;
            }
            else
            {
                // On error the message is shown and the firm combo stays empty, so Refresh will
                // return false.
                ExceptionType? _Exception = this.ShowServiceError(e.Error);
            }
        }

        private void _UtilitiesSrvClient_UpdateIxreVanCodeCompleted(object sender, UpdateIxreVanCodeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? _Exception = this.ShowServiceError(e.Error);

            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
            }
            // Loading is cleared whether the update failed or succeeded.
            IsLoading = false;
        }
        
        private void _UtilitiesSrvClient_ClientAccountVerifyCompleted(object sender, ClientAccountVerifyCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);
                // An empty first slot means no rows were found. The combos stay in firm-selection
                // mode and the user is told so.
                if (_Container[0] == null)
                {
                    ControlsEditLock(true);
                    this.ShowInformation(RES.cNoRecordFound);
                }
                else
                {
                    // Unlocking enables the Show filter now that there is a list for it to work
                    // on.
                    ControlsEditLock(false);
                    grdClients.ItemsSource = _Container.GetSourceOfType<List<ClientAccountVerifySC>>(0);
                    tabDetailView.AllowSaving = true;
                    // Caching the list here is what lets the Show filter work later.
                    mlistClientAccountVerifySC = _Container.GetSourceOfType<List<ClientAccountVerifySC>>(0);
                }
            }
            else
            {
                this.ShowServiceError(e.Error);
            }
        }

        #endregion Service CallBacks

        private void cboShow_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {

                // Mismatched means the ccdslixrevancode differs from the cixrevancode, and matched
                // means they are equal. Each filter builds a new list, while All puts back the
                // cached list itself.
                if (e.NewValue == RES.cMisMatch)
                    grdClients.ItemsSource = mlistClientAccountVerifySC.Where(x => x.ccdslixrevancode != x.cixrevancode).ToList();
                else if (e.NewValue == RES.cMatched)
                    grdClients.ItemsSource = mlistClientAccountVerifySC.Where(x => x.ccdslixrevancode == x.cixrevancode).ToList();
                else if (e.NewValue == RES.cAll)
                    grdClients.ItemsSource = mlistClientAccountVerifySC;
            }
        }

        #region IDispose Impelmentation
        /// <summary>
        /// Aborts both service clients and detaches every completion handler. A new delegate with
        /// the same target and method removes the one added in the constructor. Control references
        /// are then set to null.
        /// </summary>
        public void Dispose()
        {
            if (objAdminSrv != null)
            {
                objAdminSrv.Abort();
                objAdminSrv.GetFirmListCompleted -= new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
                objAdminSrv = null;
            }
            if (objUtilitiesSrv != null)
            {
                objUtilitiesSrv.Abort();
                objUtilitiesSrv.ClientAccountVerifyCompleted -= new EventHandler<ClientAccountVerifyCompletedEventArgs>(_UtilitiesSrvClient_ClientAccountVerifyCompleted);
                objUtilitiesSrv.UpdateIxreVanCodeCompleted -= new EventHandler<UpdateIxreVanCodeCompletedEventArgs>(_UtilitiesSrvClient_UpdateIxreVanCodeCompleted);
                objUtilitiesSrv = null;
            }
            cboShow.EditValueChanged -= new EditValueChangedEventHandler(cboShow_EditValueChanged);
            cboDP = null;
            cboFirm = null;
            cboShow = null;

            colConfirmed = null;
            colclientboid = null;
            colclientname = null;

            chkAutoDpsUpdate = null;
            chk366Master = null;

            colhclientboid = null;
            colhclientname = null;
            colHColdcode = null;

            tabDetailView = null;

            grdClients = null;
            tblGrdClients = null;
            InitData = null;
            layReference = null;
            LayoutControl = null;
            mstrWhereClause = null;
            lblClientCode = null;
        }
        #endregion IDispose Impelmentation

        #region IBaseControl Implementation
        /// <summary>
        /// Returns the toolbar that hosts the CRUD commands. Its delegates are set in
        /// IntializeCRUD.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return tabDetailView;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        public void IntializeCRUD()
        {
            // This must run before the toolbar commands can reach this screen. Each delegate
            // returns whether the command went ahead.
            tabDetailView.RefreshFunc = OnExecuteRefreshCommand;
            tabDetailView.SaveFunc = OnExecuteSaveCommand;
            tabDetailView.ClearFunc = OnExecuteClearCommand;
            tabDetailView.ExcelFunc = OnExecuteExcelCommand;
        }

        /// <summary>
        /// With several DPs, focus starts on the toolbar, otherwise on the firm combo.
        /// </summary>
        public Control DefaultFocusableControl { get { if (Company.IsMultiDP) return tabDetailView; else return cboFirm; } }

        public object GetExcelParameters()
        {
            // Excel export needs no extra parameters, because OnExecuteExcelCommand exports the
            // grid view directly.
            return null;
        }
        #endregion IBaseControl Implementation
    }
}
