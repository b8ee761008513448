/*
 * Lists deleted back office holders and sends a revert request for a ticked one. Refresh requests
 * the deleted list with the criteria bound to gHolderRevertDelete, and its completion handler
 * binds the returned rows to the grid. Save keeps the rows whose cselectedtoRevert is ticked and
 * sends the first one's CCLIENTBOID to the service. When that call completes, the form reloads the
 * list. Each completion handler is subscribed just before its request and unsubscribed when the
 * result arrives. Ticking a row's checkbox disables the grid view, and Refresh enables it again.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Masters.Client;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters.Client;

#endregion //using directives


namespace BelmeRa.Masters
{
    /// <summary>
    /// The back office holder revert delete form
    /// </summary>
    public partial class BOHolderRevertDelete : BaseControl, IBaseControl
    {

        /// <summary>
        /// Service client shared by the list and revert requests; Dispose aborts it and detaches
        /// both handlers.
        /// </summary>
        MastersSrvClient _MastersSrvClient;

        #region STATIC CODE

        /// <summary>
        /// Rows from the latest deleted-list response and the grid view's ItemsSource.
        /// </summary>
        public List<BOHolderRevertDeleteSC> lstBOHolderRevertDelete = new List<BOHolderRevertDeleteSC>();
        /// <summary>
        /// Subset of the rows above whose revert checkbox is ticked, rebuilt on every Save.
        /// </summary>
        public List<BOHolderRevertDeleteSC> lstBOHolderRevertDeleteNew = new List<BOHolderRevertDeleteSC>();

        #endregion //STATIC CODE

        #region CONSTRUCTORS

        /// <summary>
        /// Creator
        /// </summary>
        public BOHolderRevertDelete()
        {
            InitializeComponent();
            // The criteria object is the grid's DataContext; Save_BOHolderRevert writes the chosen
            // holder key into it before sending it.
            BOHolderRevertDeleteSCP = new BOHolderRevertDeleteSC();              
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
        }

        #endregion //Constructors

        #region PROPERTIES

        public BOHolderRevertDeleteSC BOHolderRevertDeleteSCP
        {
            get
            {
                return gHolderRevertDelete.DataContext as BOHolderRevertDeleteSC;
            }
            set
            {
                gHolderRevertDelete.DataContext = null;
                // Clearing to null first makes bindings re-read even when the same instance is
                // assigned again.
                gHolderRevertDelete.DataContext = value;
            }
        }

        #endregion //Propeties

        #region EVENTS

        private bool Save()
        {
            // Returns true as soon as the request is sent; the outcome is reported in the save
            // completion handler.
            Save_BOHolderRevert();
            return true;
        }

        private bool Refresh()
        {
            // Re-enables the view that a ticked checkbox disabled, so rows can be edited again
            // after reload.
            dgvMilesExcludeClientView.IsEnabled = true;            
            GetBOHolderRevertDeleteList();
            return true;
        }

        private bool Cancel()
        {
            return true;
        }
        #endregion EVENTS

        #region METHODS

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// to dispose all the page level objects
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetBOHolderDeletelistCompleted -= new EventHandler<GetBOHolderDeletelistCompletedEventArgs>(_MastersSrvClient_GetBOHolderDeletelistCompleted);
                _MastersSrvClient.SaveBOHolderRevertlistCompleted -= new EventHandler<SaveBOHolderRevertlistCompletedEventArgs>(_MastersSrvClient_SaveBOHolderRevertlistCompleted);
               _MastersSrvClient = null;
            }
            cBOID.ItemsSource = null;
            cBOID = null;
            dgvMilesExcludeClientView = null;
            // This must run before gHolderRevertDelete is nulled, because the setter writes
            // through that grid's DataContext.
            BOHolderRevertDeleteSCP = null;
            op = null;
            dgvData = null;
            gdcdpinno = null;
            gdname = null;
            gHolderRevertDelete = null;
            lstBOHolderRevertDelete = null;
            lstBOHolderRevertDeleteNew = null;
        }

        /// <summary>
        /// Title for this form
        /// </summary>
        /// <returns>title</returns>
        public string GetTitle()
        {
            return "Back Office Revert Holder";
        }

        #region Objects


        public Operations GetCRUDControl()
        {
            return op;
        }


        public void IntializeCRUD()
        {
            // Unlike the modify form, this form also wires Save.
            op.SaveFunc = Save;
            op.RefreshFunc = Refresh;
            op.CancelFunc = Cancel;
        }


        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return (cBOID.IsEnabled) ? cBOID : dgvMilesExcludeClientView; }
        }

        #endregion Objects

        #endregion //METHODS

        #region SERVICE CALLS

        /// <summary>
        /// To get the deleted holder list
        /// </summary>
        private void GetBOHolderRevertDeleteList()
        {
            IsLoading = true;
            // Added on each call with no removal first; the completion handler removes it, so each
            // request has one subscription.
            _MastersSrvClient.GetBOHolderDeletelistCompleted += new EventHandler<GetBOHolderDeletelistCompletedEventArgs>(_MastersSrvClient_GetBOHolderDeletelistCompleted);
            _MastersSrvClient.GetBOHolderDeletelistAsync(BOHolderRevertDeleteSCP);
        }

        /// <summary>
        /// To save the revert of the selected holder
        /// </summary>
        private void Save_BOHolderRevert ()
        {
            IsLoading = true;
            // Subscribed before the selection check, so the early return below must detach it
            // again.
            _MastersSrvClient.SaveBOHolderRevertlistCompleted += new EventHandler<SaveBOHolderRevertlistCompletedEventArgs>(_MastersSrvClient_SaveBOHolderRevertlistCompleted);
            // A null list is treated as empty; only rows with cselectedtoRevert equal to true are
            // kept.
            lstBOHolderRevertDeleteNew = (lstBOHolderRevertDelete ?? new List<BOHolderRevertDeleteSC>()).Where(o => o.cselectedtoRevert == true).ToList();
            // With nothing ticked, no request is sent and no message is shown; the loading flag is
            // cleared here.
            if (lstBOHolderRevertDeleteNew.Count == 0)
            {
                _MastersSrvClient.SaveBOHolderRevertlistCompleted -= new EventHandler<SaveBOHolderRevertlistCompletedEventArgs>(_MastersSrvClient_SaveBOHolderRevertlistCompleted);
                IsLoading = false;
                return;
            }
            // Only the first ticked row is sent. For example, if rows A and B are ticked, A's
            // CCLIENTBOID goes into the criteria and B is not sent.
            BOHolderRevertDeleteSCP.CCLIENTBOID = lstBOHolderRevertDeleteNew[0].CCLIENTBOID;

            _MastersSrvClient.SaveBOHolderRevertlistAsync(BOHolderRevertDeleteSCP);
        }

        #endregion //SERVICE CALLS

        #region SERVICE RESULT CALLS

        /// <summary>
        /// To get the deleted holder list service call back method
        /// </summary>
        void _MastersSrvClient_GetBOHolderDeletelistCompleted(object sender, GetBOHolderDeletelistCompletedEventArgs e)
        {
            // Unsubscribed first so the next GetBOHolderRevertDeleteList call does not attach a
            // second copy.
            _MastersSrvClient.GetBOHolderDeletelistCompleted -= new EventHandler<GetBOHolderDeletelistCompletedEventArgs>(_MastersSrvClient_GetBOHolderDeletelistCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? faultex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer lstcontainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // If the first container entry is not this list type, the as-cast yields null and the
            // no-records branch runs.
            lstBOHolderRevertDelete = lstcontainer[0] as List<BOHolderRevertDeleteSC>;

            if (lstBOHolderRevertDelete != null)
            {
                if (lstBOHolderRevertDelete.Count > 0)
                {
                    dgvMilesExcludeClientView.ItemsSource = lstBOHolderRevertDelete;
                    // Only Refresh is toggled here, because this form has no Excel button wired.
                    op.SetEnable(ButtonType.Refresh, true);
                }
                else
                {
                    ShowInformation("No Records to Display!");
                    op.SetEnable(ButtonType.Refresh, false);
                }
            }
            else
            {
                ShowInformation("No Records to Display!");
                op.SetEnable(ButtonType.Refresh, false);
            }

        }

        /// <summary>
        /// To save the holder revert service call back method
        /// </summary>
        void _MastersSrvClient_SaveBOHolderRevertlistCompleted(object sender, SaveBOHolderRevertlistCompletedEventArgs e)
        {
            // Unsubscribed on arrival, matching the subscription made in Save_BOHolderRevert.
            _MastersSrvClient.SaveBOHolderRevertlistCompleted -= new EventHandler<SaveBOHolderRevertlistCompletedEventArgs>(_MastersSrvClient_SaveBOHolderRevertlistCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? faultex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Shows the service's result value as the success message.
            ShowSavedSuccessfully(e.Result);
            // The grid is emptied before the reload, so earlier rows are not shown while the
            // request runs.
            dgvMilesExcludeClientView.ItemsSource = null;
            GetBOHolderRevertDeleteList();
        }
        #endregion SERVICE RESULT CALLS

        private void cselectedtoRevert_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Ticking a row disables the whole view, so no other row can be changed until Refresh
            // re-enables it; the cast assumes the new value is a bool.
            if ((bool)e.NewValue) dgvMilesExcludeClientView.IsEnabled = false;
            else dgvMilesExcludeClientView.IsEnabled = true;

        }
    }
}
