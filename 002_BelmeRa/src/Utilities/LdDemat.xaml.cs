/*
 * Runs a screen that either generates or deletes LdDemat data for a month range through the
 * asynchronous utilities service, chosen by the WindowType given to the constructor. Generation
 * mode calls UpdateLdDematAsync, and every other mode calls DeleteLdDematAsync. The Operations
 * control first runs OnRefresh, which sends the request with an empty action so rows come back for
 * the grid. When rows arrive, the completed handler enables saving, and OnSave then resends the
 * same request with the update or delete action. FirmNumber, strMessage and strAction are shared
 * by the request methods and the handlers, so a save reuses the firm and message picked at the
 * last refresh.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for LdDemat.xaml
    /// </summary>
    public partial class LdDemat : BaseControl, IBaseControl
    {
         
        /// <summary>
        /// Firm sent to the service: 0 when the company is multi-DP and all DPs are chosen,
        /// otherwise the selected DP or the current company's firm; OnSave reuses whatever the last
        /// refresh set.
        /// </summary>
        private int FirmNumber;

        private WindowType DematActionToPerform;
        private UtilitiesSrvClient Utilities;

        /// <summary>
        /// Last row list returned by either completed handler.
        /// </summary>
        private List<LdDematSC> LdDematUpdate;

        /// <summary>
        /// Set by OnRefresh from the process type and passed to DeleteLdDematAsync on both refresh
        /// and save; it keeps its value between refreshes.
        /// </summary>
        private string strMessage = string.Empty;
        /// <summary>
        /// Empty for refresh requests, StrUpdate or StrDelete for a save; the completed handlers
        /// compare against it to tell a row preview from a final result.
        /// </summary>
        private string strAction = "";

        public LdDemat(WindowType vUpdateType)
        {
            InitializeComponent();
            DematActionToPerform = vUpdateType;
            Utilities = ServiceFactory.GetUtilitiesSrvClient();
            // Handlers are attached once here and detached in Dispose.
            Utilities.UpdateLdDematCompleted += new EventHandler<UpdateLdDematCompletedEventArgs>(UtilitiesSrvClient_UpdateLdDematCompleted);
            Utilities.DeleteLdDematCompleted += new EventHandler<DeleteLdDematCompletedEventArgs>(UtilitiesSrvClient_DeleteLdDematCompleted);
            // The request methods read COMPAREDATEFROM and COMPAREDATETO from this object, which
            // is kept as the control's DataContext.
            LdDematUpdateParam = new LdDematParamSC();
            InitializeForm();
        }

        /// <summary>
        /// Typed view of DataContext; returns null if DataContext holds any other type.
        /// </summary>
        public LdDematParamSC LdDematUpdateParam
        {
            get { return (this.DataContext as LdDematParamSC); }
            set
            {
                this.DataContext = value;
            }
        }

        void InitializeForm()
        {
            chkAllDP.IsEnabled = false;
            cboDP.IsEnabled = false;

            // DP selection is only offered to multi-DP companies.
            if (Company.IsMultiDP)
            {
                chkAllDP.IsEnabled = true;
                cboDP.IsEnabled = true;
            }

            FirmNumber = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

            IsLoading = false;

            // Saving stays off until a refresh returns rows.
            operations1.AllowSaving = false;

            cboProcessType.IsEnabled = false;
            // Called for its layout changes in generation mode.
            string selectType = GetTitle();



        }

        private void DgvReconcileStatisticsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void chkAllDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (cboDP != null)
            {
                if (e.NewValue != null)
                {
                    // Assumes the checkbox reports a bool whenever the value is not null.
                    bool isChecked = (bool)e.NewValue;
                    if (isChecked)
                    {
                        // With all DPs checked, OnRefresh sends firm 0 and ignores the combo, so
                        // it is disabled.
                        cboDP.IsEnabled = false;
                    }
                    else
                    {
                        cboDP.IsEnabled = true;
                    }
                }
            }
        }

        private void DgvReconcileDetailsView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
        }

        private void chkSelectType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            DevExpress.Xpf.Editors.CheckEdit chk = sender as DevExpress.Xpf.Editors.CheckEdit;
            if (chk == null)
                return;
            // The process type can only be changed while this box is checked; OnRefresh still
            // reads its SelectedIndex either way.
            if (chk.IsChecked.Value)
            {
                cboProcessType.IsEnabled = true;
            }
            else
            {
                cboProcessType.IsEnabled = false;
            }

        }

        /// <summary>
        /// Returns false when validation stops the refresh, true once a service request has been
        /// sent.
        /// </summary>
        private bool OnRefresh()
        {
            // Guards the .Value reads of the compare dates below.
            if (dtpFrom.Text == "" || dtpTo.Text == "")
            {
                ShowInformation(AppMessages.MessageErrDateRange, () => dtpFrom.Focus());
                return false;
            }



            // Old rows are cleared so they are not shown while the new request is pending.
            dgvReconcileDetails.ItemsSource = null;
            IsLoading = true;
            // An empty action makes the completed handler treat the reply as rows to display.
            strAction = "";
            FirmNumber = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

         
            if (Company.IsMultiDP)
            {
                FirmNumber =  chkAllDP.IsChecked.GetValueOrDefault() ? 0 : cboDP.SelectedFirmNumber;
            }
          

            if (DematActionToPerform == WindowType.DematGenerationsWithCaption)
            {
                // "MMMyy" sends an abbreviated month name followed by a two-digit year, so only
                // month and year reach the service.
                Utilities.UpdateLdDematAsync(FirmNumber, "", LdDematUpdateParam.COMPAREDATEFROM.Value.ToString("MMMyy"), LdDematUpdateParam.COMPAREDATETO.Value.ToString("MMMyy"));
            }
            else
            {
                // Indexes 0 and 2 map to one confirmation message and indexes 1 and 3 to the
                // other; any other index leaves strMessage as it was.
                if (cboProcessType.SelectedIndex == 0 || cboProcessType.SelectedIndex == 2)
                {
                    strMessage = AppMessages.MessageConfOExcep;
                }
                else if (cboProcessType.SelectedIndex == 1 || cboProcessType.SelectedIndex == 3)
                {
                    strMessage = AppMessages.MessageConfIExcep;
                }

                // strMessage can only still be empty if no process type from 0 to 3 has been
                // picked on any refresh so far.
                if (strMessage == "")
                {
                    // ShowInformation also ends the loading state.
                    ShowInformation(AppMessages.MessageSelectOption, () => cboProcessType.Focus());
                    return false;
                }

                // The process type index is sent along with the message chosen above.
                Utilities.DeleteLdDematAsync(FirmNumber,strAction, LdDematUpdateParam.COMPAREDATEFROM.Value.ToString("MMMyy"), LdDematUpdateParam.COMPAREDATETO.Value.ToString("MMMyy"), strMessage, cboProcessType.SelectedIndex);
            }
            return true;

           
        }

        /// <summary>
        /// Reached only after a refresh has enabled saving. It resends the last refresh's firm,
        /// dates and message with a real action.
        /// </summary>
        private bool OnSave()
        {
            IsLoading = true;
            strAction = (DematActionToPerform == WindowType.DematGenerationsWithCaption)
                ? AppMessages.StrUpdate
                : AppMessages.StrDelete;

            if (DematActionToPerform == WindowType.DematGenerationsWithCaption)
            {
                Utilities.UpdateLdDematAsync(FirmNumber, strAction, LdDematUpdateParam.COMPAREDATEFROM.Value.ToString("MMMyy"), LdDematUpdateParam.COMPAREDATETO.Value.ToString("MMMyy"));
            }
            else
                Utilities.DeleteLdDematAsync(FirmNumber, strAction, LdDematUpdateParam.COMPAREDATEFROM.Value.ToString("MMMyy"), LdDematUpdateParam.COMPAREDATETO.Value.ToString("MMMyy"), strMessage, cboProcessType.SelectedIndex);
            return true;
        }

        /// <summary>
        /// On success, a save reply shows a success text and clears the grid. A refresh reply fills
        /// the grid and enables saving.
        /// </summary>
        void UtilitiesSrvClient_UpdateLdDematCompleted(object sender, UpdateLdDematCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                var container = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (strAction == AppMessages.StrUpdate)
                {
                    // The first entry is read as the success text.
                    ShowSavedSuccessfully(container.GetSourceOfType<string>(0));
                    strAction = "";
                    dgvReconcileDetails.ItemsSource = null;
                } 
                else
                {
                    // A null first entry means there are no rows; saving stays disabled.
                    if(container[0] == null)
                    {
                        ShowInformation(AppMessages.MessageNoDemat);
                        return;
                    }

                    LdDematUpdate = container.GetSourceOfType<List<LdDematSC>>(0);
                    this.dgvReconcileDetails.ItemsSource = container.GetSourceOfType<List<LdDematSC>>(0);
                    // The same first entry is also read as text, and any non-blank text is shown
                    // alongside the rows.
                    if (!string.IsNullOrWhiteSpace(container.GetSourceOfType<string>(0)))
                    {
                        ShowInformation(container.GetSourceOfType<string>(0));
                    }
                    operations1.AllowSaving = true;

                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        /// <summary>
        /// Mirrors the update handler, keyed on StrDelete instead of StrUpdate.
        /// </summary>
        void UtilitiesSrvClient_DeleteLdDematCompleted(object sender, DeleteLdDematCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                var container = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (strAction == AppMessages.StrDelete)
                {
                    ShowSavedSuccessfully(container.GetSourceOfType<string>(0));
                    strAction = "";
                    dgvReconcileDetails.ItemsSource = null;
                }
                else
                {
                    if (container[0] == null)
                    {
                        ShowInformation(AppMessages.MessageNoDemat);
                        return;
                    }

                    LdDematUpdate = container.GetSourceOfType<List<LdDematSC>>(0);
                    this.dgvReconcileDetails.ItemsSource = container.GetSourceOfType<List<LdDematSC>>(0);
                    if (!string.IsNullOrWhiteSpace(container.GetSourceOfType<string>(0)))
                    {
                        ShowInformation(container.GetSourceOfType<string>(0));
                    }
                    operations1.AllowSaving = true;

                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        /// <summary>
        /// Detaches both completion handlers and aborts the service client.
        /// </summary>
        public void Dispose()
        {
            Utilities.UpdateLdDematCompleted -= new EventHandler<UpdateLdDematCompletedEventArgs>(UtilitiesSrvClient_UpdateLdDematCompleted);
            Utilities.DeleteLdDematCompleted -= new EventHandler<DeleteLdDematCompletedEventArgs>(UtilitiesSrvClient_DeleteLdDematCompleted);
            if (Utilities != null)
            {
                Utilities.Abort();
            }
        }

        /// <summary>
        /// In generation mode it also hides the period selection group and centres the title group
        /// before returning the title.
        /// </summary>
        public string GetTitle()
        {
            if (DematActionToPerform == WindowType.DematGenerationsWithCaption)
            {
                grpPeriodSelection.Visibility = System.Windows.Visibility.Collapsed;
                grpTitle.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                return AppMessages.StrDematGenerate;
            }

            else
                return AppMessages.StrDematDelete;

        }

        #region IBaseControl Members

        public Operations GetCRUDControl()
        {
            return this.operations1;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hooks the Operations control's refresh and save buttons to OnRefresh and OnSave; both
        /// must be wired before the screen is used.
        /// </summary>
        public void IntializeCRUD()
        {
            this.operations1.RefreshFunc = this.OnRefresh;
            this.operations1.SaveFunc = this.OnSave;
        }

        /// <summary>
        /// The From date picker receives initial focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return dtpFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
