/*
 * Shows a grid of PincodeMasterSC records that is driven by a CRUD bar, which IntializeCRUD wires
 * so that Refresh calls GetMasterFunc and Clear calls ClearFunc. Refresh validates, requests the
 * whole pincode list asynchronously and enables Clear, and the callback binds the result to the
 * grid as an ObservableCollection. Clear empties the grid, disables itself and enables the
 * "Master" controls. The constructor starts with Clear and the Master controls disabled.
 */
using AppControls;
using System.Windows;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using System;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
namespace BelmeRa.Masters.ViewMaster
{
    public partial class PincodeMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor, subscribed per request and aborted and nulled in Dispose.
        /// </summary>
        MastersRef.MastersSrvClient _MastersSrvClient;

        public PincodeMaster()
        {
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // An empty record becomes the layout's DataContext.
            _PincodeMasterSC = new PincodeMasterSC();

            ctrlCRUD.SetEnable(ButtonType.Clear, false);
            EnableControls(false);
        }

        #region ControlProperties

        #region _PincodeMasterSC

        /// <summary>
        /// Unlike an as-cast, this direct cast throws if the DataContext holds a different type.
        /// </summary>
        private PincodeMasterSC _PincodeMasterSC
        {
            get
            {
                if (lcMaster != null)
                {
                    return (PincodeMasterSC)lcMaster.DataContext;
                }
                return null;
            }
            set { lcMaster.DataContext = value; }
        }
        #endregion _PincodeMasterSC


        #region _PincodeMasterSCList
        /// <summary>
        /// Returns null unless the grid holds an ObservableCollection, which is why the callback
        /// converts the reply.
        /// </summary>
        private ObservableCollection<PincodeMasterSC> _PincodeMasterSCList
        {
            get { return (grdMaster.ItemsSource as ObservableCollection<PincodeMasterSC>); }
            set { grdMaster.ItemsSource = value; }
        }
        #endregion _PincodeMasterSCList

        private void EnableControls(bool isEnable)
        {
            MyControlManager.IsEnabled(this, "Master", isEnable);
        }

        private void UpdateMySource()
        {
            MyControlManager.UpdateMySource(this, "Master");
        }

        #endregion ControlProperties

        #region Functions Button Events
        private bool GetMasterFunc()
        {
            // When validation fails, false is returned to the CRUD bar and no request is sent.
            if (!MyValidationHelper.IsValid(this))  //Client Side Validation
            {
                ShowValidationError();
                return false;
            }

            IsLoading = true;
            // The handler is attached per call; the null argument is the user state.
            _MastersSrvClient.GetPincodeMasterCompleted += new EventHandler<MastersRef.GetPincodeMasterCompletedEventArgs>(_MastersSrvClient_GetPincodeMasterCompleted);
            _MastersSrvClient.GetPincodeMasterAsync(null);
            // Clear is enabled as soon as the request is sent, before the reply arrives.
            ctrlCRUD.SetEnable(ButtonType.Clear, true);
            return true;
        }

        private bool ClearFunc()
        {
            // Has the same effect as setting _PincodeMasterSCList to null.
            grdMaster.ItemsSource = null;
            ctrlCRUD.SetEnable(ButtonType.Clear, false);
            EnableControls(true);
            return true;
        }

        #endregion Functions Button Events

        #region Masters CallBack Functions

        private void _MastersSrvClient_GetPincodeMasterCompleted(object sender, MastersRef.GetPincodeMasterCompletedEventArgs e)
        {
            // Detaches first, so each refresh attaches one fresh handler.
            _MastersSrvClient.GetPincodeMasterCompleted -= new EventHandler<MastersRef.GetPincodeMasterCompletedEventArgs>(_MastersSrvClient_GetPincodeMasterCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // Index 0 selects the first list of this type, and the ToObservableCollection
                // conversion matches what the _PincodeMasterSCList getter expects.
                _PincodeMasterSCList = ListContainer.GetSourceOfType<List<PincodeMasterSC>>(0).ToObservableCollection();//0 is the index of the list in the listcontainer
            }

            // Runs after errors too, so the busy state always ends.
            IsLoading = false;
        }


        #endregion Masters CallBack Functions

        #region IBaseControl

        public string GetTitle()
        {
            return "Pincode Master";
        }

        public Operations GetCRUDControl()
        {
            return ctrlCRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// As an explicit interface implementation, it can only be called through an IBaseControl
        /// reference.
        /// </summary>
        void IBaseControl.IntializeCRUD()
        {
            ctrlCRUD.RefreshFunc = GetMasterFunc;
            ctrlCRUD.ClearFunc = ClearFunc;
        }
        public System.Windows.Controls.Control DefaultFocusableControl { get { return null; } }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Disposable

        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetPincodeMasterCompleted -= new EventHandler<MastersRef.GetPincodeMasterCompletedEventArgs>(_MastersSrvClient_GetPincodeMasterCompleted);

                _MastersSrvClient = null;
            }

            // Both setters dereference lcMaster or grdMaster, so they must run before those fields
            // are nulled.
            _PincodeMasterSC = null;
            _PincodeMasterSCList = null;

            //Controls
            grdMaster = null;
            gridViewMaster = null;

            ctrlCRUD = null;
            lcMaster = null;
        }

        #endregion Disposable
    }
}
