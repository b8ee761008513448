/*
 * Shows a firm's ISIN status rows in a grid, lets the user filter them by whether their two status
 * values agree, and saves them through the utilities service. The constructor wires the admin and
 * utilities callbacks and starts a firm-list load. Refresh then sends the chosen DP number and
 * firm code, and the reply is stored in listIsinStatus, from which the matched and unmatched views
 * are filtered on demand. Save sends the firm code kept by the last Refresh and, on success,
 * reloads the data and switches to the All view. Toolbar actions reach these handlers only after
 * IntializeCRUD binds them to mOperations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.UtilitiesRef;
using BelmeRa.Model.Utilities;
using AppControls;

namespace BelmeRa.Utilities
{
    public partial class IsinStatus : IBaseControl
    {
        /// <summary>
        /// DP number taken by the last Refresh and reused by the reload that follows a successful
        /// save.
        /// </summary>
        private int mDpId;
        /// <summary>
        /// Firm code taken by the last Refresh and sent by Save; Save is first enabled by a Refresh
        /// that has already set this value.
        /// </summary>
        private string user_id;
        private UtilitiesSrvClient vUtilitiessrv;
        private AdminRef.AdminSrvClient vAdminsrv;
        public IsinStatus()
        {
            this.InitializeComponent();

            //Instantiating Service and Binding Events
            this.vAdminsrv = ServiceFactory.GetAdminSrvClient();
            this.vUtilitiessrv = ServiceFactory.GetUtilitiesSrvClient();
            // Handlers are attached before Initialize runs, because Initialize starts the
            // firm-list request whose reply arrives in _AdminSrvClient_GetFirmListCompleted.
            this.vAdminsrv.GetFirmListCompleted += new EventHandler<AdminRef.GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
            this.vUtilitiessrv.GetIsinStatusCompleted += new EventHandler<GetIsinStatusCompletedEventArgs>(vUtilitiessrv_GetIsinStatusCompleted);
            this.vUtilitiessrv.SaveIsinStatusCompleted += vUtilitiessrv_SaveIsinStatusCompleted;

            Initialize();
            // The DP picker is usable only for multi-DP companies, which matches the choice made
            // in DefaultFocusableControl.
            dpID.IsEnabled = Company.IsMultiDP;
            ChangeControlStatus(true);
            // The filters stay disabled until Refresh has requested data, and Save and Excel stay
            // disabled until then as well.
            rdbAll.IsEnabled = false;
            rdbMatched.IsEnabled = false;
            rdbUnmatched.IsEnabled = false;
            mOperations.SetEnable(ButtonType.Save, false);
            mOperations.SetEnable(ButtonType.Excel, false);
        }
        public Model.Utilities.IsinStatusSC mIsinStatusSC
        {

            // Because of the "as" cast, this returns null when DataContext holds an object of
            // another type.
            get { return this.DataContext as Model.Utilities.IsinStatusSC; }
            set { this.DataContext = value; }
        }

        private CompanyParametersSC mParent;
        public BelmeRa.Model.Admin.CompanyParametersSC CurrParent
        {
            get { return mParent; }
            set { mParent = value; }
        }

        /// <summary>
        /// Full result set from the last successful load; it is null until then, so both filter
        /// lists are null too.
        /// </summary>
        private List<Model.Utilities.IsinStatusSC> listIsinStatus
        {
            get; set;
        }
        /// <summary>
        /// Recomputed from listIsinStatus each time Matched is checked; it is not kept in sync at
        /// any other time.
        /// </summary>
        private List<Model.Utilities.IsinStatusSC> listISmatched
        { get; set; }
        private List<Model.Utilities.IsinStatusSC> listISUnmatched
        { get; set; }
        private void Initialize()
        {
            this.IsLoading = true;
            mOperations.AllowSaving = false;
            this.mIsinStatusSC = new BelmeRa.Model.Utilities.IsinStatusSC();
            this.vAdminsrv.GetFirmListAsync(null);
        }

        List<Model.Utilities.IsinStatusSC> GetMatchedList()
        {
            // A row counts as matched when LDSTATUS equals CDSLSTATUS; the unmatched list takes
            // the rows that fail this test.
            return listIsinStatus == null ? null : listIsinStatus.Where(p => p.LDSTATUS == p.CDSLSTATUS).ToList();
        }

        List<Model.Utilities.IsinStatusSC> GetUnMatchedList()
        {
            return listIsinStatus == null ? null : listIsinStatus?.Where(p => p.LDSTATUS != p.CDSLSTATUS)?.ToList();
        }

        private void ChangeControlStatus(bool mstatus)
        {
            // Passes the flag to MyControlManager for the element named gridIsin; Refresh passes
            // false, while Clear and Cancel pass true.
            MyControlManager.IsEnabled(this, "gridIsin", mstatus);
        }

        private void rdbAll_Checked(object sender, RoutedEventArgs e)
        {

            // The All view binds the stored list itself, not a filtered copy.
            grdIsinStatus.ItemsSource = listIsinStatus;
        }

        private void rdbMatched_Checked(object sender, RoutedEventArgs e)
        {
            // The load handler also calls this method directly with null arguments, so the view is
            // applied only while this button is actually checked.
            if (rdbMatched.IsChecked.GetValueOrDefault())
            {
                listISmatched = GetMatchedList();
                grdIsinStatus.ItemsSource = listISmatched;
            }
        }

        private void rdbUnmatched_Checked(object sender, RoutedEventArgs e)
        {

            if (rdbUnmatched.IsChecked.GetValueOrDefault())
            {
                listISUnmatched = GetUnMatchedList();
                grdIsinStatus.ItemsSource = listISUnmatched;
            }
        }

        void vUtilitiessrv_GetIsinStatusCompleted(object sender, BelmeRa.UtilitiesRef.GetIsinStatusCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                // Decompressor turns the reply into a ListContainer whose slot 0 holds the rows.
                ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // An empty slot 0 shows the not-matched message, re-enables Refresh and disables
                // the filters; listIsinStatus keeps whatever the previous load stored.
                if (mListContainer[0] == null)
                {
                    ShowInformation(BelmeRa.Resources.Messages.MSG_IS_NOT_MATCHED_WITH_CDSL);
                    mOperations.SetEnable(ButtonType.Save, false);
                    mOperations.SetEnable(ButtonType.Refresh, true);
                    rdbAll.IsEnabled = false;
                    rdbMatched.IsEnabled = false;
                    rdbUnmatched.IsEnabled = false;
                    return;
                }
                // The grid and listIsinStatus each read slot 0 separately.
                grdIsinStatus.ItemsSource = mListContainer.GetSourceOfType<List<Model.Utilities.IsinStatusSC>>(0);
                mOperations.AllowSaving = true;
                listIsinStatus = mListContainer.GetSourceOfType<List<Model.Utilities.IsinStatusSC>>(0);
                // Checking a filter button before this data arrived fired its handler too early.
                // A button that is already checked raises no Checked event, so the checked
                // view is applied here.
                if (rdbAll.IsChecked.GetValueOrDefault())
                    rdbAll_Checked(rdbAll, null);
                else if (rdbMatched.IsChecked.GetValueOrDefault())
                    rdbMatched_Checked(rdbMatched, null);
                else
                    rdbUnmatched_Checked(rdbUnmatched, null);
            }
            else
            {
                // On error, Save and Excel are disabled, but Refresh stays disabled as OnReresh
                // left it until Clear re-enables it.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                mOperations.SetEnable(ButtonType.Save, false);
                mOperations.SetEnable(ButtonType.Excel, false);
            }
        }


        private void vUtilitiessrv_SaveIsinStatusCompleted(object sender, SaveIsinStatusCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Save is disabled so it cannot be repeated, and the data is reloaded with the same DP
            // number and firm code.
            ShowSavedSuccessfully(e.Result);
            mOperations.SetEnable(ButtonType.Save, false);
            vUtilitiessrv.GetIsinStatusAsync(mDpId, user_id);
            // If All was not already checked, this runs rdbAll_Checked at once with the pre-reload
            // list; the reload's completion then applies All to the fresh rows.
            rdbAll.IsChecked = true;
            rdbAll.IsEnabled = true;
            rdbMatched.IsEnabled = true;
            rdbUnmatched.IsEnabled = true;
        }


        private void _AdminSrvClient_GetFirmListCompleted(object sender, AdminRef.GetFirmListCompletedEventArgs e)
        {

            this.IsLoading = false;
            if (e.Error == null)
            {
                ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                lkpFirm.ItemsSource = mListContainer.GetSourceOfType<List<FirmSC>>(0);
                // The first firm is preselected so Refresh can go ahead without the user picking
                // one.
                lkpFirm.SelectedIndex = 0;
            }
            else
            {
                ExceptionType? mExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

        }

        private bool OnReresh()
        {
            // The grid is emptied at once so old rows are not shown while the request is pending.
            grdIsinStatus.ItemsSource = null;
            this.IsLoading = true;
            mDpId = dpID.SelectedFirmNumber;
            var tSelectedFirm = lkpFirm.SelectedItem as FirmSC;
            // Without a selected firm nothing is requested, the loading flag is cleared and the
            // method returns false.
            if (tSelectedFirm == null)
            {
                this.IsLoading = false;
                return false;
            }
            var tDpID = "IN" + Company.Current.CDPTYPE + dpID.SelectedDPID.ToString().Trim().PadLeft(6, '0');
            user_id = tSelectedFirm.cuserfirmcode;
            // The same firm code stored in user_id is what Save later sends.
            this.vUtilitiessrv.GetIsinStatusAsync(this.mDpId, tSelectedFirm.cuserfirmcode);
            rdbAll.IsEnabled = true;
            rdbMatched.IsEnabled = true;
            // Unmatched becomes the default view on every refresh.
            rdbUnmatched.IsChecked = true;
            rdbUnmatched.IsEnabled = true;
            // The selection inputs are locked and Refresh is disabled until Clear, so the rows on
            // screen stay tied to mDpId and user_id.
            ChangeControlStatus(false);
            mOperations.SetEnable(ButtonType.Refresh, false);
            mOperations.SetEnable(ButtonType.Save, true);
            mOperations.SetEnable(ButtonType.Excel, true);
            return true;
        }



        private bool OnSave()
        {
            // SaveIsinStatusCompleted clears this flag on both the success and the error path.
            this.IsLoading = true;

            this.vUtilitiessrv.SaveIsinStatusAsync(user_id);
            return true;
        }
        private bool OnClear()
        {
            // Clear unlocks the selection and Refresh, empties the grid and disables the filters
            // and Excel, but leaves listIsinStatus and the Save state unchanged.
            ChangeControlStatus(true);
            mOperations.SetEnable(ButtonType.Refresh, true);
            grdIsinStatus.ItemsSource = null;
            rdbAll.IsEnabled = false;
            rdbMatched.IsEnabled = false;
            rdbUnmatched.IsEnabled = false;
            mOperations.SetEnable(ButtonType.Excel, false);
            return true;
        }
        private bool OnCancel()
        {
            // Cancel only unlocks the selection inputs; Refresh stays disabled.
            ChangeControlStatus(true);
            return true;
        }

        private bool OnExcelClick()
        {
            this.viewIsinStatus.ExportToExcel(true);
            return true;
        }
        #region IBaseControl

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        public void Dispose()
        {
            // Each client is aborted and its handlers are detached before being released, so a
            // late reply cannot reach this control's handlers.
            if (vUtilitiessrv != null)
            {
                vUtilitiessrv.Abort();
                vUtilitiessrv.GetIsinStatusCompleted -= vUtilitiessrv_GetIsinStatusCompleted;
                vUtilitiessrv.SaveIsinStatusCompleted -= vUtilitiessrv_SaveIsinStatusCompleted;
                vUtilitiessrv = null;
            }

            if (vAdminsrv != null)
            {
                vAdminsrv.Abort();
                vAdminsrv.GetFirmListCompleted -= _AdminSrvClient_GetFirmListCompleted;
                vAdminsrv = null;
            }
            // The Checked handlers are detached before the buttons are released.
            rdbAll.Checked -= rdbAll_Checked;
            rdbMatched.Checked -= rdbMatched_Checked;
            rdbUnmatched.Checked -= rdbUnmatched_Checked;
            this.gridIsin = null;
            dpID.ItemsSource = null;
            lkpFirm.ItemsSource = null;
            rdbAll = null;
            rdbMatched = null;
            rdbUnmatched = null;

            // ItemsSource is cleared before the grdIsinStatus field is set to null; in the reverse
            // order this line would throw.
            grdIsinStatus.ItemsSource = null;
            viewIsinStatus = null;
            mIsinStatusSC = null;
            mOperations = null;
            dpID = null;
            lkpFirm = null;
            colDPId = null;
            grdIsinStatus = null;
            colLDISIN = null;
            colLDStatus = null;
            LayoutGroup_4 = null;
            colSecDesc = null;
            colCDSL = null;
            vUtilitiessrv = null;
        }

        public string GetTitle()
        {
            return BelmeRa.Resources.Messages.MSG_ISN_STATUS;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return this.mOperations;
        }

        /// <summary>
        /// Binds the toolbar callbacks; until this runs, mOperations calls none of this control's
        /// actions.
        /// </summary>
        public void IntializeCRUD()
        {
            mOperations.SaveFunc = this.OnSave;
            mOperations.RefreshFunc = this.OnReresh;
            mOperations.ClearFunc = this.OnClear;
            mOperations.CancelFunc = this.OnCancel;
            mOperations.ExcelFunc = this.OnExcelClick;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Matches the constructor, which enables dpID only for multi-DP companies.
                if (Company.IsMultiDP)
                    return dpID;
                else
                    return lkpFirm;
            }
        }
        #endregion
    }
}
