/*
 * Loads a firm's add-on records from the AddOnUtility service into a grid and saves them back by
 * uploading the rows as a CSV file and then calling the save service. The window type chosen at
 * construction decides, in GetTitle, the title, which grid columns show and the letter type passed
 * to the fetch. Refresh, validate and save are handed to the Op control in IntializeCRUD, and both
 * service calls finish in completion handlers that clear IsLoading. Saving runs in order: the CSV
 * is uploaded, the upload-completed handler sends the save request, and a successful save
 * refetches the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using AppControls;

using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model;

using BelmeRa.AddOnUtilityRef;
using System.Windows.Controls.Primitives;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for SetAndRemoveFlag.xaml
    /// </summary>
    public partial class SetAndRemoveFlag : BaseControl, IBaseControl
    {
        #region Declaration Part
        /// <summary>
        /// Chosen by the caller; its enum name is sent as the window type to both the fetch and the
        /// save service calls.
        /// </summary>
        public WindowType CurrWindowType;

        /// <summary>
        /// Created once in the constructor; set to null by Dispose after its handlers are detached.
        /// </summary>
        private AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        /// <summary>
        /// Reused across saves, so each save overwrites the file name, window type, firm number and
        /// count from the previous one.
        /// </summary>
        private SetAndRemoveFlagSCParam _SetAndRemoveFlagSCParam;

        /// <summary>
        /// Stays empty until GetTitle runs, so a refresh made before GetTitle sends an empty letter
        /// type.
        /// </summary>
        private string CLetterType = string.Empty;
        #endregion

        #region Constructor
        public SetAndRemoveFlag(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;
            // Assigning the property sets the DataContext, so the firm number entered in the form
            // binds to this object.
            _SetAndRemoveFlagSC = new SetAndRemoveFlagSC();
            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();

            // Results come back through these handlers rather than as return values, so they must
            // be attached before any fetch or save starts.
            _AddOnUtilitySrvClient.GetSetAndRemoveFlagDetailsCompleted += new EventHandler<GetSetAndRemoveFlagDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetSetAndRemoveFlagDetailsCompleted);
            _AddOnUtilitySrvClient.SaveSetAndRemoveFlagDetailsCompleted += new EventHandler<SaveSetAndRemoveFlagDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetailsCompleted);
            _SetAndRemoveFlagSCParam = new SetAndRemoveFlagSCParam();
            UploadControl.IsFTPUpload = ModuleHelper.IsFTPUpload;
            UploadControl.UploadError += new UploadControl.UploadErrorEventHandler(MyUploadControl_UploadError);
        }

        #endregion

        #region Properties
        public SetAndRemoveFlagSC _SetAndRemoveFlagSC
        {
            get { return this.DataContext as SetAndRemoveFlagSC; }
            set { this.DataContext = value; }
        }

        public List<SetAndRemoveFlagSC> _SetAndRemoveFlagSCList
        {
            get { return this.grdAddOnDetailsGrid.ItemsSource as List<SetAndRemoveFlagSC>; }
            set { this.grdAddOnDetailsGrid.ItemsSource = value; }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Clears the busy state when an upload fails, because the save request that would
        /// otherwise clear it is never sent.
        /// </summary>
        private void MyUploadControl_UploadError(object sender, Exception e1)
        {
            IsLoading = false;
            MyMessageHelperEx.ShowServiceError(this, e1);
        }

        #region ServiceMethod
         

        /// <summary>
        /// Fetch completion: on error it shows the service error; otherwise it unpacks the
        /// compressed result and binds the first list in the container to the grid.
        /// </summary>
        void _AddOnUtilitySrvClient_GetSetAndRemoveFlagDetailsCompleted(object sender, GetSetAndRemoveFlagDetailsCompletedEventArgs e)
        {
            ExceptionType? exceptionType;

            if (e.Error != null)
            {
                exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _SetAndRemoveFlagSCList = listContainer.GetSourceOfType<List<SetAndRemoveFlagSC>>(0);
                // The list is bound before this check, so an empty result still replaces the rows
                // already in the grid.
                if (_SetAndRemoveFlagSCList == null || _SetAndRemoveFlagSCList.Count==0)
                {
                    ShowInformation("No Records Fetched For the Entered Client Code.");
                }
            }
            // Runs on both the error and the success path, so the busy state always ends.
            IsLoading = false;
        }


        /// <summary>
        /// Save completion: IsLoading is cleared first so that both the error return and the
        /// success path leave the control usable.
        /// </summary>
        void _AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetailsCompleted(object sender, SaveSetAndRemoveFlagDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);

            // Refetches with the same firm number and letter type so the grid shows the rows as
            // saved.
            RefreshClick();
        }

        /// <summary>
        /// Second step of a save: the service is called only after the CSV file has finished
        /// uploading.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            SaveSetAndRemoveFlagDetails();
        }

        #endregion

        /// <summary>
        /// Bound to Op as the refresh action; it only starts the async fetch and returns true, and
        /// the grid fills later in the completion handler.
        /// </summary>
        private bool RefreshClick()
        {
            IsLoading = true;
            _AddOnUtilitySrvClient.GetSetAndRemoveFlagDetailsAsync(_SetAndRemoveFlagSC.NFIRMNUMBER,this.CLetterType,Convert.ToString(CurrWindowType));
            return true;
        }
        /// <summary>
        /// Bound to Op as the validate action: an empty or unloaded grid blocks the save before the
        /// form's own validation runs.
        /// </summary>
        private bool SaveValidate()
        {
            if (_SetAndRemoveFlagSCList == null || _SetAndRemoveFlagSCList.Count == 0)
            {
                base.ShowInformation("No Records Fetched.");
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// Bound to Op as the save action; it only starts the upload, and the save call itself
        /// follows when the upload completes.
        /// </summary>
        private bool SaveClick()
        {
            string sampleFileContent = string.Empty;
            // Builds one CSV line per grid row with nine fields. Metadata is turned into the text
            // True or False, and a null value gives False.
            sampleFileContent = string.Join(System.Environment.NewLine, _SetAndRemoveFlagSCList.Select(_ => MyMethods.GetCSV(new object[] { _.CCLIENTBOID, _.CCLIENTNAME, _.CIXREVANCODE, _.CPOAID, _.CEMAILADDRESS,
                _.CBRANCHNAME, _.CFAMILYNAME, (Convert.ToBoolean(_.Metadata) ? "True" : "False"), _.DEFFECTIVEENDDATE })).ToArray());

            IsLoading = true;
            // Stored in the shared parameter object before the upload, so the later save call
            // names the same file that was uploaded.
            _SetAndRemoveFlagSCParam.CFILENAME = Guid.NewGuid().ToString() + ".csv";
            UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadServiceHandler.ashx");
            UploadControl.Visibility = Visibility.Visible;
            // The control is made visible only while the item is added and is collapsed again
            // right after.
            UploadControl.AddItem(sampleFileContent, _SetAndRemoveFlagSCParam.CFILENAME, true);
            UploadControl.Visibility = Visibility.Collapsed;
            return true;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Besides returning the title, it sets column visibility and CLetterType for the window
        /// type. For example, APReject returns "Upload AddOn Rej", hides PENDING_AP, shows the
        /// three FD columns and sets "AA". A window type with no case returns an empty title and
        /// leaves CLetterType unchanged.
        /// </summary>
        public string GetTitle()
        {
            string windowTitle = string.Empty;
            // The FD columns are hidden here first, so only the APReject and ASReject cases show
            // them again.
            clmFDBirthDate.Visible = false;
            clmFDEffectiveStartDate.Visible = false;
            clmFDEffectiveEndDate.Visible = false;

            switch (CurrWindowType)
            {
                case WindowType.ACMapping:
                    windowTitle = "AddOn Map";
                    clmMaxFundsAllowed.Visible = false;
                    CLetterType = "AA";
                    break;
                case WindowType.ACConfirm:
                    windowTitle = "AddOn Conf";
                    clmMaxFundsAllowed.Visible = false;
                    CLetterType = "AC";
                    break;
                case WindowType.ACReject:
                    windowTitle = "AddOn Rej";
                    clmPENDING_AP.Visible = false;
                    clmMaxFundsAllowed.Visible = false;
                    CLetterType = "AA";
                    break;
                case WindowType.APConfirm:
                    windowTitle = "Upload AddOn Conf";
                    clmPENDING_AP.Visible = false;
                    clmMaxFundsAllowed.Visible = false;
                    CLetterType = "AC";
                    break;
                case WindowType.APReject:
                    windowTitle = "Upload AddOn Rej";
                    clmPENDING_AP.Visible = false;
                    clmFDBirthDate.Visible = true;
                    clmFDEffectiveStartDate.Visible = true;
                    clmFDEffectiveEndDate.Visible = true;
                    CLetterType = "AA";
                    break;
                case WindowType.ASConfirm:
                    windowTitle = "Upload AddOn StartDate";
                    clmPENDING_AP.Visible = false;
                    CLetterType = "AC";
                    break;
                case WindowType.ASReject:
                    windowTitle = "Upload AddOn StartDate";
                    clmMaxFundsAllowed.Visible = false;
                    clmFDBirthDate.Visible = true;
                    clmFDEffectiveStartDate.Visible = true;
                    clmFDEffectiveEndDate.Visible = true;
                    CLetterType = "AA";
                    break;
                case WindowType.ACMapUSMP:
                    windowTitle = "AddOn Map USMP";
                    clmMaxFundsAllowed.Visible = false;
                    CLetterType = "AC";
                    break;
                    

            }

            return windowTitle;
        }

        #endregion
        #region IBaseControl Members

        /// <summary>
        /// Aborts any pending service call before detaching its handlers, then clears references to
        /// the data and the named controls.
        /// </summary>
        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
                // A new delegate with the same target and method removes the handler that was
                // added in the constructor.
                _AddOnUtilitySrvClient.GetSetAndRemoveFlagDetailsCompleted -= new EventHandler<GetSetAndRemoveFlagDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetSetAndRemoveFlagDetailsCompleted);
                _AddOnUtilitySrvClient.SaveSetAndRemoveFlagDetailsCompleted -= new EventHandler<SaveSetAndRemoveFlagDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetailsCompleted);
                _AddOnUtilitySrvClient = null;
            }
            UploadControl.FileUploadCompleted -= new EventHandler<UploadItemEventArgs>(UploadControl_FileUploadCompleted);

            _SetAndRemoveFlagSC = null;
            _SetAndRemoveFlagSCList = null;
            CLetterType = null;

            Op = null;

            Firmcode = null;

            grdAddOnDetailsGrid = null;

            clmCCLIENTCODE = null;
            clmCCLIENTNAME = null;
            clmCEMAILADDRESS = null;
            clmPENDING_AP = null;
            clmDEFFECTIVESTARTDATE = null;
            clmDEFFECTIVEENDDATE = null;
            clmMaxFundsAllowed = null;
            clmFDEffectiveStartDate = null;
            clmFDBirthDate = null;
            clmFDEffectiveEndDate = null;
            clmBRANCHMANAGER = null;
        }

        public Operations GetCRUDControl()
        {
            return Op;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the Op buttons are used, because refresh, validate and save reach this
        /// control only through these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            Op.RefreshFunc = new Func<bool>(RefreshClick);
            Op.ValidateFunc = new Func<bool>(SaveValidate);
            Op.SaveFunc = new Func<bool>(SaveClick);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return Firmcode; }
        }

        #endregion

        #region UnUsed

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Called after the upload finishes. It fills the remaining parameter fields from the
        /// current form and grid, and the serialized parameter carries the file name set in
        /// SaveClick.
        /// </summary>
        public void SaveSetAndRemoveFlagDetails()
        {
            _SetAndRemoveFlagSCParam.CWINDOWTYPE = Convert.ToString(CurrWindowType);
            _SetAndRemoveFlagSCParam.NFIRMNUMBER = _SetAndRemoveFlagSC.NFIRMNUMBER;
            // The count is taken from the grid when the upload completes, so it matches the rows
            // written to the CSV unless the grid changed during the upload.
            _SetAndRemoveFlagSCParam.NCount = _SetAndRemoveFlagSCList.Count();
            
            _AddOnUtilitySrvClient.SaveSetAndRemoveFlagDetailsAsync(Decompressor.Serialize(_SetAndRemoveFlagSCParam));
        }
    }
}
