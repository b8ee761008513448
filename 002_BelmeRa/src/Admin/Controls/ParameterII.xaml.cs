/*
 * A WPF user control for a second page of company parameters. The host fills its grids and combo
 * boxes through BindGrid and BindCombo. BindSetDefaultGrid or the info button asks CurrParent's
 * admin service for the firm list asynchronously, and the completion handler loads the result into
 * the default-firm grid. An unbound column ticks the row whose firm code matches the parent's
 * CompanyParametersSC, and a radio button writes its Tag back as that code. CurrParent must be set
 * before any of these run, and ClearReferences detaches the checkbox handler before nulling the
 * controls.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Reports;

namespace BelmeRa.Admin.Controls
{
    public partial class ParameterII : UserControl
    {
        public string _BillFreq = null;
        /// <summary>
        /// Holds the firm list from the most recent successful GetFirmList reply, which is also the
        /// grid's item source.
        /// </summary>
        private List<FirmSC> mFirmSCList;

        public ParameterII()
        {
            InitializeComponent();
            // The two layout items start half transparent, and SetOpacity is the only place here
            // that changes them.
            SetOpacity(0.5);
            // Only Checked is subscribed, so checking enables lueSoftSettings and unchecking
            // leaves it enabled.
            chkSoftSetting.Checked += ChkSoftSetting_Checked;
        }
        private CompanyParameters mCurrParent;

        public CompanyParameters CurrParent
        {
            get { return mCurrParent; }
            set { mCurrParent = value; }
        }
        private BaseControl mBaseControl;
        public BaseControl BaseControl
        {
            get { return mBaseControl; }
            set { mBaseControl = value; }
        }
        private List<MasterPOASC> mMasterPOAList;

        public List<MasterPOASC> MasterPOAList
        {
            get { return mMasterPOAList; }
            set { mMasterPOAList = value; }
        }

        public void SetOpacity(double vVal)
        {
            LayoutItem4.Opacity = vVal;
            LayoutItem5.Opacity = vVal;
        }

        public void BindGrid(List<LastSettlementSC> vLastSett, List<FirmSC> vFirmSC)
        {
            dgvlstSett.ItemsSource = vLastSett.ToObservableCollection();
            dgvSetDefault.ItemsSource = vFirmSC;
        }

        public void BindCombo(ComboBoxSource vBillFreqSC, List<ExchSC> vExchSC)
        {
            cbxBillFreq.ItemsSource = vBillFreqSC;
            cbxExch.ItemsSource = vExchSC;
        }

        public void BindSetDefaultGrid()
        {
            dgvSetDefault.ShowLoadingPanel = true;
            // The handler is attached before the call so the completion event cannot fire
            // unobserved, and it detaches itself when it runs.
            CurrParent._AdminSrvClient.GetFirmListCompleted += Admin_GetFirmListCompleted;
            CurrParent._AdminSrvClient.GetFirmListAsync();
        }

        internal void ClearReferences()
        {
            // The handler is removed first because once chkSoftSetting is null it can no longer be
            // detached.
            chkSoftSetting.Checked -= ChkSoftSetting_Checked;
            txtValue5 = null;
            chkOption21 = null;
            chkOption19 = null;
            chkOption13 = null;
            lueSoftSettings = null;
            chkOption24 = null;
            chkOption3 = null;
            chkOption4 = null;
            chkOption14 = null;
            chkOption17 = null;
            chkOption10 = null;
            chkOption23 = null;
            chkOption7 = null;
            chkOption8 = null;
            chkOption11 = null;
            chkOption18 = null;
            chkOption22 = null;
            chkOption16 = null;
            chkOption12 = null;
            chkOption6 = null;
            chkOption5 = null;
            chkOption1 = null;
            chkOption2 = null;
            chkOption9 = null;
            chkOption20 = null;
            chkSoftSetting = null;
            cbxBillFreq = null;
            cbxExch = null;
            colLastSett2 = null;
            colExch = null;
            colLastSett3 = null;
            CurrParent = null;
            dgvSetDefault = null;
            tvSetDefault = null;
            dgvlstSett = null;
            tvLastSett = null;
            colFirmCode = null;
            colFirmName = null;
            colSelectData = null;
            lyiValue1 = null;
            lgOptions = null;
            lgLastSettlement = null;
            lyiValue3 = null;
            lyiValue4 = null;
            lyiValue5 = null;
            lyiBillFreq = null;
            lyiValue2 = null;
            lgSetDefault = null;
            MasterPOAList = null;
            rdoOption2 = null;
            rdoOption3 = null;
            rdoOption4 = null;
            rdoOption6 = null;
            rdoOption1 = null;
            rdoOption5 = null;
            LayoutItem4 = null;
            LayoutItem5 = null;
            txtValue6 = null;
            txtValue3 = null;
            txtValue1 = null;
            txtValue2 = null;
            txtValue7 = null;
            txtValue4 = null;
        }

        private void ChkSoftSetting_Checked(object sender, RoutedEventArgs e) => lueSoftSettings.IsEnabled = true;

        #region Section Set Default Firm(Company)

        private void DgvSetDefault_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // The "as" cast makes the handler do nothing when the parent's DataContext is not a
            // CompanyParametersSC.
            CompanyParametersSC vCompanyParameterSC = CurrParent.DataContext as CompanyParametersSC;
            if (vCompanyParameterSC != null)
            {
                if (e.IsGetData)
                {
                    // A row is ticked only when a connection string is present. For example, if
                    // CLdFirmCode is "F01", the row whose CFIRMCODE is "F01" gets true and all
                    // other rows keep their default value.
                    if (!string.IsNullOrWhiteSpace(vCompanyParameterSC.CLdConnectionString))
                    {
                        if (e.Column.FieldName == "SelectData")
                        {
                            if (Convert.ToString(e.GetListSourceFieldValue("CFIRMCODE")) == vCompanyParameterSC.CLdFirmCode)
                            {
                                e.Value = true;
                            }
                        }
                    }
                }
            }
        }

        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            dgvSetDefault.ShowLoadingPanel = true;
            CurrParent._AdminSrvClient.GetFirmListCompleted += Admin_GetFirmListCompleted;
            CurrParent._AdminSrvClient.GetFirmListAsync();
        }

        private void Admin_GetFirmListCompleted(object sender, AdminRef.GetFirmListCompletedEventArgs e)
        {
            // Detaching first means each request is handled once, even if another request adds the
            // handler again.
            CurrParent._AdminSrvClient.GetFirmListCompleted -= Admin_GetFirmListCompleted;
            if (e.Error != null)
            {
                // The error is shown against the parent control, and the returned value is not
                // used afterward.
                ExceptionType? vErrorMsg = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                // The reply is deserialized into a ListContainer, and the firm list is read from
                // its first slot.
                ListContainer vSource = Decompressor.DeSerialize<ListContainer>(e.Result);
                mFirmSCList = vSource.GetSourceOfType<List<FirmSC>>(0);
               
                dgvSetDefault.ItemsSource = mFirmSCList;
            }
            // This runs on both the error and success paths, so the loading panel is always
            // cleared.
            dgvSetDefault.ShowLoadingPanel = false;
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // This is a hard cast, unlike the unbound column handler, so it throws if the
            // DataContext is another type.
            CompanyParametersSC item = (CompanyParametersSC)CurrParent.DataContext;
            RadioButton vradioButton = (RadioButton)sender;
            // Convert.ToString turns a null Tag into an empty string, so the firm code becomes
            // empty rather than null.
            item.CLdFirmCode = Convert.ToString(vradioButton.Tag);
        }

        #endregion

    }
}
