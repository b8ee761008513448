/*
 * Lists country records from the masters service in a read-only grid, with a header form bound to
 * a CountryMasterSC. Only Refresh and Clear are given to the CRUD toolbar. Refresh validates the
 * control, chooses a firm number and starts an asynchronous load whose completion handler fills
 * the grid. Clear empties the grid and unlocks the editing controls. IsLoading stays true from
 * each request until its completion handler runs.
 */
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.MastersRef;
using System.ServiceModel;
namespace BelmeRa.Masters.ViewMaster
{
    public partial class CountryMaster : BaseControl, IBaseControl
    {
        MastersSrvClient _MastersSrvClient;
        // Key of the editing group's ControlSettings; its value is not in the source.
        private const string pEditingControlNames = nameof(pEditingControlNames);

        #region @@ Constructor @@

        public CountryMaster()
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();

            // The setter writes through frmHeader, so this must run after InitializeComponent; it
            // gives the bound header controls a non-null source before any load.
            _CountryMasterSC = new CountryMasterSC(); // Always Bound to Header Controls Eg: TxtCode, TxtName
            CRUDOperations.SetEnable(ButtonType.Save, false);
            SetEditingMode(false);
        }

        #endregion

        #region @@ Properties @@
        /// <summary>
        /// Stored as frmHeader's DataContext rather than in a field; the getter returns null once
        /// frmHeader is gone, but the setter needs frmHeader to exist.
        /// </summary>
        CountryMasterSC _CountryMasterSC
        {
            get { if (frmHeader != null)return (CountryMasterSC)frmHeader.DataContext;
                else
                {
                    return null;
                }
            }
            set { frmHeader.DataContext = value; }
        }
        ObservableCollection<CountryMasterSC> _CountryMasterSCList
        {
            get { return this.dgvCountryDetails.ItemsSource as ObservableCollection<CountryMasterSC>; }
            set
            {
                this.dgvCountryDetails.ItemsSource = value;
            }
        }
        #endregion

        #region @@ Methods @@

        void SetEditingMode(bool pIsEdit)
        {
            //Call @@ MyControlManager.IsEnabled - AppControls @@ Mandatory
            MyControlManager.IsEnabled(this, pEditingControlNames, pIsEdit);
        }

        void RefreshEditForm()
        {
            MyControlManager.UpdateMySource(this, pEditingControlNames);
        }

        /// <summary>
        /// Subscribes before calling so the completion event cannot be missed; the handler removes
        /// itself, so each call's subscription is dropped once its result arrives.
        /// </summary>
        private void LoadGridData(int pFirmNumber)
        {
            IsLoading = true;
            _MastersSrvClient.GetCountryMasaterCompleted += _MastersSrvClient_GetCountryMasaterCompleted;
            _MastersSrvClient.GetCountryMasaterAsync(pFirmNumber, null);
        }
        #endregion

        #region @@ Events @@

        #endregion

        #region @@ Service Method Call Back Functions @@

        /// <summary>
        /// On success the ListContainer's first source (index 0) becomes the grid list; on a
        /// service error the grid keeps what it already showed.
        /// </summary>
        void _MastersSrvClient_GetCountryMasaterCompleted(object sender, GetCountryMasaterCompletedEventArgs e)
        {
            _MastersSrvClient.GetCountryMasaterCompleted -= _MastersSrvClient_GetCountryMasaterCompleted;
            if (e.Error != null) { var et = MyMessageHelperEx.ShowServiceError(this, e.Error); }
            else
            {
                ListContainer lResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CountryMasterSCList = lResult.GetSourceOfType<List<CountryMasterSC>>(0).ToObservableCollection();
            }
            IsLoading = false;
        }
        #endregion

        #region @@ CRUD Operations @@


        /// <summary>
        /// An invalid form shows the error and returns false without sending a request. With
        /// Company.IsMultiDP the firm number is 0, otherwise the current company's NFIRMNUMBER,
        /// e.g. firm 5 requests firm 5's countries.
        /// </summary>
        bool Refresh()
        {
            bool lIsValid = MyValidationHelper.IsValid(this);
            int lFirmNumber = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            if (!lIsValid) { ShowValidationError(); return false; }
            LoadGridData(lFirmNumber);
            CRUDOperations.SetEnable(ButtonType.Save, true);
            return true;
        }
        /// <summary>
        /// Reverses the constructor's starting state for Save and the editing group.
        /// </summary>
        bool ClearFields()
        {
            dgvCountryDetails.ItemsSource = null;
            CRUDOperations.SetEnable(ButtonType.Save, false);
            SetEditingMode(true);
            return true;
        }


        #endregion

        #region @@ IBaseControl Members @@

        public string GetTitle()
        {
            return "Country Master" ;
        }

        public Operations GetCRUDControl()
        {
            return CRUDOperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        void IBaseControl.IntializeCRUD()
        {
            CRUDOperations.RefreshFunc = Refresh;
            CRUDOperations.ClearFunc = ClearFields;
        }
        public Control DefaultFocusableControl { get { return null; } }
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The client is aborted, unhooked and released first; the bound properties are then
        /// cleared while frmHeader and dgvCountryDetails still exist, because both setters write
        /// through those fields.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetCountryMasaterCompleted -= _MastersSrvClient_GetCountryMasaterCompleted;
                _MastersSrvClient = null;
            }
            _CountryMasterSC = null;
            _CountryMasterSCList = null;
            dgvCountryDetails = null;
            tableView = null;
            CRUDOperations = null;
            frmHeader = null;
        }


        #endregion

    }
}
