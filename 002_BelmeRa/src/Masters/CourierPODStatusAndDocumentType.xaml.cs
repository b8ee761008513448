/*
 * Runs one master-data screen in two modes chosen by the window type passed to the constructor:
 * CourierPODStatusMaster edits POD status codes and names, and any other type edits courier codes
 * and names. The record on the form is MainLayout's DataContext (Reportdata), and the list is the
 * grid CResDetail's ItemsSource (CourierDatalist). The constructor loads that list from the
 * masters service. After that, the formCRUD toolbar drives add, edit, save, delete, cancel and
 * validate through the delegates set in IntializeCRUD. Each service call attaches its completed
 * handler just before the async call. The handler detaches itself, clears IsLoading and updates
 * the form or the local list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using Ionic.Zip;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CourierPODStatusAndDocumentType.xaml
    /// </summary>
    public partial class CourierPODStatusAndDocumentType : BaseControl, IBaseControl
    {

        /// <summary>
        /// Created once in the constructor and shared by all three service calls; Dispose aborts
        /// it.
        /// </summary>
        MastersSrvClient _MastersSrvClient;

        // The string table is not in the source: a numbered string stands as its key "#" + number.
        private static string ResourceString(int vNumber)
        {
            return "#" + vNumber;
        }

        /// <summary>
        /// Kept apart from Reportdata because Reportdata is replaced often, by blank records and by
        /// grid rows. Every new blank record takes its window type from here.
        /// </summary>
        public WindowType mWinType;

        /// <summary>
        /// The order matters. InitializeComponent must run first so MainLayout exists for the
        /// Reportdata setter. Reportdata must be set before SetFormBasedOnWindow, which reads its
        /// window type. The load request then sends that record to the service.
        /// </summary>
        public CourierPODStatusAndDocumentType(WindowType vCurrWindowType)
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();

            Reportdata = new CourierPODStatusAndDocumentTypeSC()
            {
                CurrentWindowType = vCurrWindowType
            };

            mWinType = Reportdata.CurrentWindowType;

            SetFormBasedOnWindow();

            this.GetCourierAndDocumentTypeDetail();

        }


        /// <summary>
        /// Not a field: reading or assigning goes through MainLayout.DataContext, so each
        /// assignment rebinds every form field at once. The as-cast returns null if the DataContext
        /// holds anything else.
        /// </summary>
        public BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC Reportdata
        {
            get { return MainLayout.DataContext as BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC; }
            set { MainLayout.DataContext = value; }
        }

        /// <summary>
        /// Reads the grid's ItemsSource, so Add and Remove here change the very list the grid
        /// shows; the save handler calls RefreshData afterwards so the grid shows those changes.
        /// </summary>
        public List<BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC> CourierDatalist
        {
            get { return CResDetail.ItemsSource as List<BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC>; }
            set { CResDetail.ItemsSource = value; }
        }

        /// <summary>
        /// Stamps CACTION from the toolbar state just before sending, so the service receives the
        /// record together with its insert, update or delete action. The reply is handled in the
        /// SaveUpdateDelete completed handler.
        /// </summary>
        void SaveUpdateDelete()
        {
            base.IsLoading = true;

            Reportdata.CACTION = formCRUD.GetCurrentFormState();

            _MastersSrvClient.SaveUpdateDeleteCourierPODAndDocumentTypeCompleted += new EventHandler<
              BelmeRa.MastersRef.SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs>(_MastersSrvClient_SaveUpdateDeleteCourierPODAndDocumentTypeCompleted);
            _MastersSrvClient.SaveUpdateDeleteCourierPODAndDocumentTypeAsync(Reportdata);

        }

        private void GetCourierAndDocumentTypeDetail()
        {
            base.IsLoading = true;
            _MastersSrvClient.GetCourierAndDocumentTypeDetailCompleted += new EventHandler<BelmeRa.MastersRef.GetCourierAndDocumentTypeDetailCompletedEventArgs>(_MastersSrvClient_GetCourierAndDocumentTypeDetailCompleted);
            _MastersSrvClient.GetCourierAndDocumentTypeDetailAsync(Reportdata);
        }

        /// <summary>
        /// Sets the enabled state of both the courier and the POD fields together, whatever the
        /// current mode.
        /// </summary>
        private void SwitchingEvents(bool editState)
        {
            txtCouierCode.IsEnabled = editState;
            txtCouieName.IsEnabled = editState;
            txtPODStatusCode.IsEnabled = editState;
            txtPODStatus.IsEnabled = editState;
        }


        /// <summary>
        /// The two branches mirror each other: the columns and boxes one mode shows, the other
        /// collapses. For CourierPODStatusMaster the POD code and status columns become visible and
        /// the courier columns are hidden; any other type gives the reverse.
        /// </summary>
        void SetFormBasedOnWindow()
        {
            if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
            {
                CourierAndStatus.Header = ResourceString(29);

                this.colCourierName.Visible = false;
                this.colCourierCode.Visible = false;
                this.colPODStatusCode.Visible = true;
                this.colPODStatus.Visible = true;

                PODStatusLayout.Visibility = Visibility.Visible;
                txtPODStatus.Visibility = Visibility.Visible;
                txtPODStatusCode.Visibility = Visibility.Visible;
                lblPODStatus.Visibility = Visibility.Visible;

                lblCourierName.Visibility = Visibility.Collapsed;
                txtCouierCode.Visibility = Visibility.Collapsed;
                txtCouieName.Visibility = Visibility.Collapsed;
                lblCuorierCode.Visibility = Visibility.Collapsed;

            }
            else
            {
                CourierAndStatus.Header = ResourceString(54);

                this.colCourierName.Visible = true;
                this.colCourierCode.Visible = true;
                this.colPODStatusCode.Visible = false;
                this.colPODStatus.Visible = false;

                PODStatusLayout.Visibility = Visibility.Collapsed;
                txtPODStatus.Visibility = Visibility.Collapsed;
                txtPODStatusCode.Visibility = Visibility.Collapsed;
                lblPODStatus.Visibility = Visibility.Collapsed;

                lblCourierName.Visibility = Visibility.Visible;
                txtCouierCode.Visibility = Visibility.Visible;
                txtCouieName.Visibility = Visibility.Visible;
                lblCuorierCode.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Returns the validation helper's verdict for every control inside MainLayout.
        /// </summary>
        bool IntializeValidate()
        {
            if (MyValidationHelper.IsValid(MainLayout))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends whatever record is currently bound, normally the focused grid row. It returns true
        /// at once; success or failure is reported later by the completed handler.
        /// </summary>
        bool IntializeDelete()
        {

            Reportdata.CACTION = formCRUD.GetCurrentFormState();
            SaveUpdateDelete();

            return true;
        }

        /// <summary>
        /// The next-code request is sent with the record bound at this moment. Its reply arrives
        /// after this method has replaced Reportdata with the blank record, so the handler writes
        /// the code into the new record. The grid is disabled so that a row change cannot replace
        /// the record being entered. The code box stays disabled while the name box takes focus.
        /// </summary>
        bool IntializeAdd()
        {

            GetDetailForPODStatusAndCorierCode();
            CResDetail.IsEnabled = false;

            Reportdata = new CourierPODStatusAndDocumentTypeSC()
            {
                CurrentWindowType = mWinType
            };

            if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
            {
                Reportdata.CACTION = formCRUD.GetCurrentFormState();
                txtPODStatusCode.IsEnabled = false;
                txtPODStatus.IsEnabled = true;
                SetFocus(txtPODStatus);
            }
            else
            {
                Reportdata.CACTION = formCRUD.GetCurrentFormState();
                txtCouierCode.IsEnabled = false;
                txtCouieName.IsEnabled = true;
                SetFocus(txtCouieName);
            }

            return true;
        }

        /// <summary>
        /// Starts the grid's extended edit and then disables the grid so the bound row stays fixed.
        /// Code boxes stay read-only and only the name boxes accept input; in courier mode
        /// txtPODStatus is enabled as well, although it is collapsed in that mode.
        /// </summary>
        bool IntializeEdit()
        {
            if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
            {

                viewstatus.BeginEditExtended();

                Reportdata.CACTION = formCRUD.GetCurrentFormState();
                CResDetail.IsEnabled = false;
                txtPODStatusCode.IsEnabled = false;
                txtPODStatus.IsEnabled = true;


            }
            else
            {
                viewstatus.BeginEditExtended();

                Reportdata.CACTION = formCRUD.GetCurrentFormState();
                CResDetail.IsEnabled = false;
                txtCouierCode.IsEnabled = false;
                txtCouieName.IsEnabled = true;
                txtPODStatus.IsEnabled = true;

            }

            return true;
        }

        /// <summary>
        /// SaveUpdateDelete re-reads the toolbar state, so the same call serves both insert and
        /// update. txtPODStatus is disabled straight away, before the service replies.
        /// </summary>
        bool intializeSave()
        {
            SaveUpdateDelete();
            txtPODStatus.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Drops pending edits on the bound record, then rebinds the first list item when the list
        /// has any and focuses grid row 0. After that it locks the code and name boxes of the
        /// current mode and re-enables the grid.
        /// </summary>
        bool IntializeCancel()
        {

            if (CourierDatalist != null || CResDetail != null)
            {
                Reportdata.CancelEdit();

                if (CourierDatalist != null && CourierDatalist.Count > 0)
                {
                    Reportdata = CourierDatalist.ElementAt(0);
                }
                viewstatus.FocusedRowHandle = 0;
            }

            if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
            {
                txtPODStatus.IsEnabled = txtPODStatusCode.IsEnabled = false;
            }
            else
            {
                txtCouieName.IsEnabled = txtCouierCode.IsEnabled = false;
            }
            CResDetail.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Asks the service for a single value for the bound record; the completed handler stores
        /// it. The courier boxes are disabled immediately, before the reply arrives.
        /// </summary>
        private void GetDetailForPODStatusAndCorierCode()
        {
            base.IsLoading = true;
            _MastersSrvClient.GetDetailForPODStatusAndCorierCodeCompleted += new EventHandler<BelmeRa.MastersRef.GetDetailForPODStatusAndCorierCodeCompletedEventArgs>(_MastersSrvClient_GetDetailForPODStatusAndCorierCodeCompleted);
            _MastersSrvClient.GetDetailForPODStatusAndCorierCodeAsync(Reportdata);
            txtCouierCode.IsEnabled = txtCouieName.IsEnabled = false;

        }

        /// <summary>
        /// A blank record is bound first, then replaced by the focused item. In POD mode a row
        /// whose NDOCUMENTCODE is 99 is not loaded, so the form keeps the blank record for that
        /// row.
        /// </summary>
        private void viewstatus_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            if (e.NewRow != null && CResDetail != null)
            {
                Reportdata = new CourierPODStatusAndDocumentTypeSC() { CurrentWindowType = mWinType };
                if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
                {
                    CourierPODStatusAndDocumentTypeSC _SelectedCourierDetails = CResDetail.CurrentItem as CourierPODStatusAndDocumentTypeSC;
                    if (_SelectedCourierDetails.NDOCUMENTCODE != 99)
                    {
                        Reportdata = _SelectedCourierDetails;
                    }
                }
                else
                {
                    Reportdata = (CResDetail.CurrentItem as CourierPODStatusAndDocumentTypeSC);
                }
            }
        }

        #region Service Calls


        /// <summary>
        /// On error it shows the validation error and writes nothing. On success the value goes to
        /// whichever record is bound when the reply arrives: NDOCUMENTCODE in POD mode, NPODSTATUS
        /// otherwise.
        /// </summary>
        void _MastersSrvClient_GetDetailForPODStatusAndCorierCodeCompleted(object sender, BelmeRa.MastersRef.GetDetailForPODStatusAndCorierCodeCompletedEventArgs e)
        {
            base.IsLoading = false;
            _MastersSrvClient.GetDetailForPODStatusAndCorierCodeCompleted -= new EventHandler<BelmeRa.MastersRef.GetDetailForPODStatusAndCorierCodeCompletedEventArgs>(_MastersSrvClient_GetDetailForPODStatusAndCorierCodeCompleted);
            if (e.Error != null)
            {
                ShowValidationError();
                return;
            }
            #region check for window type
            if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
            {
                Reportdata.NDOCUMENTCODE = e.Result;
            }

            else
            {
                Reportdata.NPODSTATUS = e.Result;
            }
            #endregion

        }

        /// <summary>
        /// On error the service error is shown and the grid is emptied. On success the payload is
        /// decompressed and deserialized into a ListContainer, and the list stored under the
        /// CResult.DetailList index becomes the grid source.
        /// </summary>
        void _MastersSrvClient_GetCourierAndDocumentTypeDetailCompleted(object sender, BelmeRa.MastersRef.GetCourierAndDocumentTypeDetailCompletedEventArgs e)
        {
            base.IsLoading = false;
            _MastersSrvClient.GetCourierAndDocumentTypeDetailCompleted -= new EventHandler<BelmeRa.MastersRef.GetCourierAndDocumentTypeDetailCompletedEventArgs>(_MastersSrvClient_GetCourierAndDocumentTypeDetailCompleted);
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                CourierDatalist = null;
                return;
            }

            var container = Decompressor.DeSerialize<ListContainer>(e.Result);

            this.CourierDatalist = container.GetSourceOfType<List<CourierPODStatusAndDocumentTypeSC>>((int)CResult.DetailList);


        }

        /// <summary>
        /// Branches on the CACTION of the record that is bound at reply time. Insert creates the
        /// list if it is null, appends the record and selects it. Update only shows a message,
        /// because the edits were made on the list's own object through binding. Delete removes the
        /// record when the list is non-empty; if the list is null, message 33 is shown instead.
        /// </summary>
        void _MastersSrvClient_SaveUpdateDeleteCourierPODAndDocumentTypeCompleted(object sender, BelmeRa.MastersRef.SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs e)
        {
            base.IsLoading = false;

            _MastersSrvClient.SaveUpdateDeleteCourierPODAndDocumentTypeCompleted -= new EventHandler<BelmeRa.MastersRef.SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs>(_MastersSrvClient_SaveUpdateDeleteCourierPODAndDocumentTypeCompleted);
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (Reportdata.CACTION == CActions.Insert)
            {
                if (CourierDatalist == null)
                {
                    CourierDatalist = new List<CourierPODStatusAndDocumentTypeSC>();
                }
                CourierDatalist.Add(Reportdata);
                this.CResDetail.CurrentItem = Reportdata;
                base.ShowSavedSuccessfully(ResourceString(47));
            }
            else if (Reportdata.CACTION == CActions.Update)
            {
                base.ShowSavedSuccessfully(ResourceString(48));
            }
            else if (Reportdata.CACTION == CActions.Delete)
            {
                if (CourierDatalist != null)
                {
                    if (CourierDatalist.Count > 0)
                    {
                        CourierDatalist.Remove(Reportdata);
                        base.ShowSavedSuccessfully(ResourceString(55));
                        this.CResDetail.CurrentItem = Reportdata;
                        // Focusing row 0 fires FocusedRowChanged, which binds that row. Either
                        // way, the blank record assigned at the end of this handler replaces it.
                        if (this.CResDetail.VisibleRowCount > 0)
                        {
                            viewstatus.FocusedRowHandle = 0;
                        }
                        else
                        {
                            Reportdata = new CourierPODStatusAndDocumentTypeSC()
                            {
                                CurrentWindowType = mWinType
                            };
                        }
                    }
                }
                else
                {
                    base.ShowSavedSuccessfully(ResourceString(33));
                }

            }


            // Runs for every action: the grid redraws the changed list, is re-enabled and the form
            // is left holding a fresh blank record.
            this.CResDetail.RefreshData();
            CResDetail.IsEnabled = true;

            Reportdata = new CourierPODStatusAndDocumentTypeSC()
            {
                CurrentWindowType = mWinType
            };
        }




        #endregion



        #region IDisposable Members

        /// <summary>
        /// Abort closes the client's channel at once without waiting for calls still in flight.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }
        }
        #endregion


        #region IBaseControl Members


        /// <summary>
        /// Returns one of two titles by the bound record's window type; only CourierPODStatusMaster
        /// gets string 35.
        /// </summary>
        public string GetTitle()
        {
            string title = string.Empty;
            if (Reportdata.CurrentWindowType != WindowType.CourierPODStatusMaster)
            {
                return ResourceString(34);
            }

            return ResourceString(35);
        }

        public Operations GetCRUDControl() { return formCRUD; }

        public MyBackStage GetBackStageControl() { return null; }

        /// <summary>
        /// Hands the toolbar one delegate per action. The toolbar invokes them, and each returns
        /// true to let its action proceed.
        /// </summary>
        public void IntializeCRUD()
        {
            formCRUD.AddFunc = new Func<bool>(IntializeAdd);
            formCRUD.SaveFunc = new Func<bool>(intializeSave);
            formCRUD.EditFunc = new Func<bool>(IntializeEdit);
            formCRUD.DeleteFunc = new Func<bool>(IntializeDelete);
            formCRUD.CancelFunc = new Func<bool>(IntializeCancel);
            formCRUD.ValidateFunc = new Func<bool>(IntializeValidate);
        }

        /// <summary>
        /// Gives the code box of the current mode: txtPODStatusCode in POD mode, txtCouierCode
        /// otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Reportdata.CurrentWindowType == WindowType.CourierPODStatusMaster)
                {
                    return txtPODStatusCode;
                }
                else
                {
                    return txtCouierCode;
                }
            }
        }

        /// <summary>
        /// Returns null, so no parameters are supplied for an Excel export from this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion



    }

}
