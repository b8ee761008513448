/*
 * A screen that loads records for a firm, a type, a flag and an execution date from an add-on
 * utility service, shows them in a grid with a count, and saves a second date for them. Refresh
 * and Save are wired to the operations toolbar by IntializeCRUD; each starts an asynchronous
 * service call whose Completed handler clears the loading flag, fills or resets the form and
 * switches the Save and Refresh buttons. The search criteria live as the layout control's
 * DataContext, so replacing that object rebinds the form. In this file Save is enabled once a load
 * returns rows, and turned off again after a save or an empty result.
 */
#region APP SPECIFIC USINGS
using BelmeRa;
using BelmeRa.AddOnUtility;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace BelmeRa.AddOnUtility
{
    public partial class ChangeExecutionDate : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Read from the firm combo again at the start of each Refresh and Save.
        /// </summary>
        int _FirmNumber = 0;
        AddOnUtilitySrvClient vAddOnUtilitySrvClient;
        /// <summary>
        /// Holds the rows from the last successful load and is emptied when each Refresh starts.
        /// </summary>
        List<ChangeExecutionDateSC> vChangeExecutionDateSources = new List<ChangeExecutionDateSC>();

        public ChangeExecutionDate()
        {
            InitializeComponent();
            // Both handlers are attached once here and detached in Dispose; attaching them again
            // would make each completion run twice.
            vAddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            vAddOnUtilitySrvClient.GetChangeExeDateCompleted += new EventHandler<GetChangeExeDateCompletedEventArgs>(vAddOnUtilitySrvClient_GetChangeExeDateCompleted);
            vAddOnUtilitySrvClient.SaveChangeExeDateCompleted += new EventHandler<SaveChangeExeDateCompletedEventArgs>(vAddOnUtilitySrvClient_SaveChangeExeDateCompleted);
            LoadComboBoxData();
            // Needs layoutControl1 from InitializeComponent, because the setter writes its
            // DataContext. The default type is the first combo entry.
            mChangeExecutionDateSC = new ChangeExecutionDateSC
            {
                CMARTYPE = Dictionary.Resource.BILLINGA_BORC
            };
            ByDefaultSet();
        }

        /// <summary>
        /// The getter yields null once layoutControl1 is gone, but the setter would throw a
        /// NullReferenceException then.
        /// </summary>
        private ChangeExecutionDateSC mChangeExecutionDateSC
        {
            get { return layoutControl1 != null ? (ChangeExecutionDateSC)layoutControl1.DataContext : null; }
            set { layoutControl1.DataContext = value; }
        }

        private void ByDefaultSet()
        {
            ccbISchedule.IsChecked = true;
            // Save stays off until a load brings back rows.
            operations1.SetEnable(AppControls.ButtonType.Save, false);
        }
        private bool Refresh()
        {
            // Only the list is emptied; the grid keeps its old items until the response arrives.
            vChangeExecutionDateSources = new List<ChangeExecutionDateSC>();
            IsLoading = true;
            _FirmNumber = dpComboEdit.SelectedFirmNumber;
            // Dates are sent as year, month and day digits with no separators. The method returns
            // true at once, and the result arrives in the GetChangeExeDateCompleted handler.
            vAddOnUtilitySrvClient.GetChangeExeDateAsync(_FirmNumber, mChangeExecutionDateSC.ICALLDP, mChangeExecutionDateSC.CMARTYPE,
                mChangeExecutionDateSC.ICEXECUTEDATE.ToString("yyyyMMdd"));
            return true;
        }

        private bool Save()
        {
            _FirmNumber = dpComboEdit.SelectedFirmNumber;
            IsLoading = true;
            // Sends the update action with the current date (ICEXECUTEDATE) and the new date
            // (ICEXEDATE2), both in the same digit format as the load.
            vAddOnUtilitySrvClient.SaveChangeExeDateAsync(_FirmNumber, Dictionary.Resource.BILLINGA_UPDATE,
                mChangeExecutionDateSC.CMARTYPE, mChangeExecutionDateSC.ICEXECUTEDATE.ToString("yyyyMMdd"),
                                                           mChangeExecutionDateSC.ICEXEDATE2.ToString("yyyyMMdd"),mChangeExecutionDateSC.ICALLDP);
            return true;
        }

        /// <summary>
        /// The first two entries use the same resource as display text and value; the last two show
        /// one resource but send a different one as the value.
        /// </summary>
        private void LoadComboBoxData()
        {
            ComboBoxSource vSource = new ComboBoxSource();
            vSource.Add(new ComboBoxData { DisplayMember = Dictionary.Resource.BILLINGA_BORC, CValueMember = Dictionary.Resource.BILLINGA_BORC });
            vSource.Add(new ComboBoxData { DisplayMember = Dictionary.Resource.CANCELATION_TRANSACTION, CValueMember = Dictionary.Resource.CANCELATION_TRANSACTION });
            vSource.Add(new ComboBoxData { DisplayMember = Dictionary.Resource.CLEDIT_LIMIT, CValueMember = Dictionary.Resource.DC_CODE });
            vSource.Add(new ComboBoxData { DisplayMember = Dictionary.Resource.ACCOUNT_DEAL_NUMBER, CValueMember = Dictionary.Resource.CCY_RATE });
            comboBoxEdit.ItemsSource = vSource;
        }

        void vAddOnUtilitySrvClient_GetChangeExeDateCompleted(object sender, GetChangeExeDateCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                // The result is a compressed, serialized container. A null first slot is treated
                // as no records.
                ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (vListContainer[0] == null)
                {
                    ShowInformation(Dictionary.Resource.NO_RECORD_FOUND);
                    operations1.SetEnable(AppControls.ButtonType.Save, false);
                    operations1.SetEnable(AppControls.ButtonType.Refresh, true);
                    // Resets the criteria to the default type, which rebinds the form.
                    mChangeExecutionDateSC = new ChangeExecutionDateSC
                    {
                        CMARTYPE = Dictionary.Resource.BILLINGA_BORC
                    };
                    return;
                }
                grdSource.ItemsSource = vListContainer.GetSourceOfType<List<ChangeExecutionDateSC>>(0);
                vChangeExecutionDateSources = vListContainer.GetSourceOfType<List<ChangeExecutionDateSC>>(0);
                tbCount.Text = vChangeExecutionDateSources.Count().ToString();
                operations1.SetEnable(AppControls.ButtonType.Save, true);
                // Refresh is turned off while rows are loaded and turned back on by the save
                // handler.
                operations1.SetEnable(AppControls.ButtonType.Refresh, false);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        void vAddOnUtilitySrvClient_SaveChangeExeDateCompleted(object sender, SaveChangeExeDateCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            }
            else
            {
                ShowSavedSuccessfully(e.Result);
            }
            // Runs whether or not the save failed, so a new Refresh is needed before Save can be
            // enabled again.
            operations1.SetEnable(AppControls.ButtonType.Refresh, true);
            operations1.SetEnable(AppControls.ButtonType.Save, false);
            mChangeExecutionDateSC = new ChangeExecutionDateSC
            {
                CMARTYPE = Dictionary.Resource.BILLINGA_BORC
            };
        }

        /// <summary>
        /// Unlike the other resets, this leaves CMARTYPE unset and also clears the grid and the
        /// count.
        /// </summary>
        private void ResetDataField()
        {
            this.mChangeExecutionDateSC = new ChangeExecutionDateSC();
            this.grdSource.ItemsSource = null;
            this.tbCount.Text = null;
        }
        #region IBaselControl Members

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// The client is aborted and both handlers are detached before the controls they use are
        /// set to null.
        /// </summary>
        public void Dispose()
        {
            if (this.vAddOnUtilitySrvClient != null)
            {
                this.vAddOnUtilitySrvClient.Abort();
                this.vAddOnUtilitySrvClient.GetChangeExeDateCompleted -= new EventHandler<GetChangeExeDateCompletedEventArgs>(vAddOnUtilitySrvClient_GetChangeExeDateCompleted);
                this.vAddOnUtilitySrvClient.SaveChangeExeDateCompleted -= new EventHandler<SaveChangeExeDateCompletedEventArgs>(vAddOnUtilitySrvClient_SaveChangeExeDateCompleted);
                this.vAddOnUtilitySrvClient = null;
            }
            // Must come before layoutControl1 is nulled, because the setter writes to
            // layoutControl1.DataContext.
            this.mChangeExecutionDateSC = null;
            this.layoutControl1 = null;
            this.ccbIWhatCalculate = null;
            this.dpComboEdit.ItemsSource = null;
            this.cmbType = null;
            this.comboBoxEdit.ItemsSource = null;
            this.dateEdit1 = null;
            this.ccbISchedule = null;
            this.de_ISchedule = null;
            this.tbCount = null;
            this.grdSource.ItemsSource = null;
            this.theView = null;
            this.operations1 = null;
        }

        public string GetTitle()
        {
            return Dictionary.Resource.CHANGE_EXECUTION_DATE;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return operations1;
        }

        /// <summary>
        /// Each function returns true as soon as its call starts; the real outcome is handled by
        /// the Completed handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            this.operations1.RefreshFunc = () => Refresh();
            this.operations1.SaveFunc = () => Save();

            // Cancel does no work and reports success.
            this.operations1.CancelFunc = () => true;
        }

        public Control DefaultFocusableControl
        {

            get { return ccbIWhatCalculate; }

        }
    }
}
