/*
 * Lets the user pick a client by BOID and mark any of up to three holders of that account for
 * deletion, each with a reason code, death date and intimation date, then send the request to the
 * masters service. A BOID entry or search click fetches a client list from the helpers service
 * into _CLientdb and shows it in the search panel. Picking a row fetches the holder rows into
 * _TempClientDetails, which fill names and defaults on the bound parameter object. The operations
 * bar calls Validations, IsSaveFSBClick and ClearValuesInControl once IntializeCRUD has wired
 * them, and each async call subscribes its completed handler just before starting, while that
 * handler unsubscribes itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.Masters.Client;
using DevExpress.Xpf.Grid;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid.LookUp;
using System.Windows.Controls.Primitives;
using DevExpress.Data;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    public partial class BOHolderDeletion : BaseControl, IBaseControl
    {
        MastersSrvClient _MastersSrvClient;
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Client list from the last helpers lookup; null means the next BOID entry or search click
        /// queries the service again instead of reusing this cache.
        /// </summary>
        List<ClientDetailsSC> _CLientdb;
        /// <summary>
        /// Holder rows for the selected BOID, one per holder in order first, second, third;
        /// Validations relies on their count.
        /// </summary>
        List<BOHolderDeletionSC> _TempClientDetails;
        /// <summary>
        /// Reads and writes the DataContext, so assigning a new object here rebinds every bound
        /// field on the form to it.
        /// </summary>
        public BOHolderDelParamSC _BOHolderDeletionParam
        {
            get { return DataContext as BOHolderDelParamSC; }
            set { DataContext = value; }
        }

        string _ParamString = "";

        #region control functions

        public BOHolderDeletion()
        {
            InitializeComponent();
            this._CLientdb = null;
            // Both service clients are created once here and kept for the life of the control;
            // Dispose aborts them.
            this._MastersSrvClient = ServiceFactory.GetMastersSrvClient(); ;
            this._HelpersSrvClient = ServiceFactory.GetHelpersSrvClient(); ;

            // Starts the bound parameters with the current firm number so the firm selector has a
            // value before any lookup.
            _BOHolderDeletionParam = new BOHolderDelParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Save and Print stay disabled until the operations bar state is changed elsewhere;
            // Clear leaves them disabled again.
            oprBtns.SetEnable(ButtonType.Save, false);
            oprBtns.SetEnable(ButtonType.Print, false);

            lytGrpSecondHolder.IsEnabled = true;
            lytGrpThirdHolder.IsEnabled = true;
        }




        /// <summary>
        /// Starts the save asynchronously and returns true at once, so the caller sees success
        /// before the service answers; the outcome is handled in the completed handler.
        /// </summary>
        private bool IsSaveFSBClick()
        {
            IsLoading = true;
            _MastersSrvClient.SaveBOHolderDeletionCompleted += _MastersSrvClient_SaveBOHolderDeletionCompleted;
            _MastersSrvClient.SaveBOHolderDeletionAsync(GetInputForBOHolderDeletionparam(),null);

            return true;
        }

        /// <summary>
        /// Resets the button state, drops the cached holder rows and re-enables the holder fields;
        /// with several depository participants focus returns to the firm selector.
        /// </summary>
        private bool ClearValuesInControl()
        {
            oprBtns.SetEnable(ButtonType.Save, false);
            oprBtns.SetEnable(ButtonType.Print, false);
            oprBtns.SetEnable(ButtonType.Clear, true);

            
            _TempClientDetails = null;
            EnabledFcatorHolders(true);
           
            if (Company.IsMultiDP)
                BaseControl.SetFocus(cmbFirmNo);
            return true;
        }

        /// <summary>
        /// Builds a new request from the bound values, turning each "Yes" deletion choice into a
        /// weighted flag: first holder 100, second 10, third 1, otherwise 0. For example, first and
        /// second "Yes" and third "No" gives 100, 10 and 0, with the second holder's reason forced
        /// to "d" and its death date set to 1 January 1900. The third holder is treated like the
        /// second, and the first holder's reason and date always pass through unchanged.
        /// </summary>
        private BOHolderDelParamSC GetInputForBOHolderDeletionparam()
        {
            BOHolderDelParamSC Result = new BOHolderDelParamSC
            {
                NFIRMNUMBER = _BOHolderDeletionParam.NFIRMNUMBER,
                CCLIENTBOID = _BOHolderDeletionParam.CCLIENTBOID,
                NFHDELETIONFLAG = _BOHolderDeletionParam.CFHDELETIONFLAG == "Yes" ? 100 : 0,
                CFHREASONCODE = _BOHolderDeletionParam.CFHREASONCODE,
                DTFHDEATHDATE = _BOHolderDeletionParam.DTFHDEATHDATE,

                NSHDELETIONFLAG = _BOHolderDeletionParam.CSHDELETIONFLAG == "Yes" ? 10 : 0,
                CSHREASONCODE = _BOHolderDeletionParam.CSHDELETIONFLAG == "Yes" ? "d" : _BOHolderDeletionParam.CSHREASONCODE,
                DTSHDEATHDATE = _BOHolderDeletionParam.CSHDELETIONFLAG == "Yes" ? Convert.ToDateTime("01/Jan/1900") : _BOHolderDeletionParam.DTSHDEATHDATE,

                NTHDELETIONFLAG = _BOHolderDeletionParam.CTHDELETIONFLAG == "Yes" ? 1 : 0,
                CTHREASONCODE = _BOHolderDeletionParam.CTHDELETIONFLAG == "Yes" ? "d" : _BOHolderDeletionParam.CTHREASONCODE,
                DTTHDEATHDATE = _BOHolderDeletionParam.CTHDELETIONFLAG == "Yes" ? Convert.ToDateTime("01/Jan/1900") : _BOHolderDeletionParam.DTTHDEATHDATE,
                CCLIENTNAME2 = _BOHolderDeletionParam.CCLIENTNAME2,
                CCLIENTNAME3 = _BOHolderDeletionParam.CCLIENTNAME3,
                DTFHINTIMATIONDATE = _BOHolderDeletionParam.DTFHINTIMATIONDATE
            };
            return Result;

        }

        #endregion control functions

        #region Regular Functions



        /// <summary>
        /// Fills the shared search panel with the given rows under the "BOHolderDeletion" key,
        /// opens it and puts focus on its grid so the user can pick a row at once.
        /// </summary>
        private void LoadSearchPanel(IList pItemsSource)
        {
            SearchPanel.Initialize(pItemsSource, "BOHolderDeletion");
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
        }

        /// <summary>
        /// Hands the "HolderDetails" group name and the flag to MyControlManager, which switches
        /// the holder entry fields together.
        /// </summary>
        private void EnabledFcatorHolders(bool pSEnabled)
        {
            MyControlManager.IsEnabled(this, "HolderDetails", pSEnabled);
        }

        #endregion Rgular Functions

        #region Validation Functions


        /// <summary>
        /// Blocks the save by the number of holder rows loaded for the client. A first-holder flag
        /// of 1 with one row, first and second flags of 1 with two rows, or all three flags of 1
        /// with three rows each show a message and return false; any other mix returns true.
        /// </summary>
        private bool Validations()
        {
            if (_BOHolderDeletionParam.NFHDELETIONFLAG == 1)
            {
                // Reads Count directly, so holder rows must have been loaded before a save is
                // validated with the first-holder flag set.
                if (_TempClientDetails.Count == 1)
                {
                    ShowInformation("Client with all three holder status(Stage Active,Pending and Death) cannot be deleted");
                    return false;

                }
            }
            if (_BOHolderDeletionParam.NFHDELETIONFLAG == 1)
            {
                if (_BOHolderDeletionParam.NSHDELETIONFLAG == 1)
                {
                    if (_TempClientDetails.Count == 2)
                    {
                        ShowInformation("Client with active holder and death cannot be deleted");
                        return false;
                    }

                }
            }
            if (_BOHolderDeletionParam.NFHDELETIONFLAG == 1)
            {
                if (_BOHolderDeletionParam.NSHDELETIONFLAG == 1)

                    if (_BOHolderDeletionParam.NTHDELETIONFLAG == 1)


                    {
                        if (_TempClientDetails.Count == 3)
                        {
                            ShowInformation("Client with pending holder and death cannot be deleted");
                            return false;
                        }

                    }
            }
            return true;
        }

        /// <summary>
        /// Handles only typed, non-blank input: it accepts the value and either starts a fresh
        /// client lookup or reopens the search panel over the cached list.
        /// </summary>
        private void TxtPledgerBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    if (this._CLientdb == null)
                    {
                        // The single space becomes an empty value after the Trim in
                        // LoadHelpClientPanel, so the lookup filter ends with "CCLIENTBOID = " and
                        // nothing after it.
                        txtclientBoID.Text = " ";
                        LoadHelpClientPanel();
                    }
                    else
                        LoadSearchPanel(this._CLientdb);
                }
            }
        }
        /// <summary>
        /// Normalises the typed value with AppHelpers.ConvertToBOID before comparing it with the
        /// cached list; with no cache it starts a lookup instead.
        /// </summary>
        private void TxtBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (this._CLientdb != null)
                    {
                        string EnteredBOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value), null);
                        if (!this._CLientdb.Any(x => x.CCLIENTBOID == EnteredBOID))
                        {
                            // When the cache holds exactly one distinct BOID and the entry is not
                            // it, the list is queried again for the new value rather than
                            // rejecting it; with several distinct BOIDs the entry is marked
                            // invalid.
                            if (this._CLientdb.GroupBy(x => x.CCLIENTBOID).ToList().Count == 1)
                            {
                                LoadHelpClientPanel();
                                return;
                            }
                            e.IsValid = false;
                            e.ErrorContent = "Invalid BOID";
                            return;
                        }
                        // A match is certain here because the Any check above returned true, so
                        // FirstOrDefault cannot yield null.
                        var MatchedClient = this._CLientdb.Where(x => x.CCLIENTBOID == EnteredBOID).FirstOrDefault();
                        _BOHolderDeletionParam.CCLIENTBOID = MatchedClient.CCLIENTBOID;
                    }
                    else
                        LoadHelpClientPanel();
                }
            }
        }
        #endregion Validation Functions

        #region Events

        /// <summary>
        /// Same branching as typed input: with no cached list the box is blanked and a lookup
        /// starts, otherwise the cached list is shown.
        /// </summary>
        private void TxtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (this._CLientdb == null)
            {
                txtclientBoID.Text = " ";
                LoadHelpClientPanel();
            }
            else
                LoadSearchPanel(this._CLientdb);
        }
        /// <summary>
        /// Takes the BOID from the chosen row, then asks the masters service for that client's
        /// holder rows under the firm currently chosen in the selector.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            var SelectedItem = (ClientDetailsSC)e.GridSelectedItem;
            _BOHolderDeletionParam.CCLIENTBOID = SelectedItem.CCLIENTBOID;
            IsLoading = true;
            _MastersSrvClient.GetDataForBOHolderDeletionCompleted += _MastersSrvClient_GetDataForBOHolderDeletionCompleted;
            _MastersSrvClient.GetDataForBOHolderDeletionAsync(cmbFirmNo.SelectedFirmNumber, _BOHolderDeletionParam.CCLIENTBOID);
        }

        /// <summary>
        /// Shared handler for the three holder checkboxes, told apart by control name; any other
        /// sender name falls through and does nothing.
        /// </summary>
        private void ChkHolderDeleteFlag_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CheckEdit chkHolder = sender as CheckEdit;
            if (chkHolder == null)
                return;

            switch (chkHolder.Name)
            {
                case "chkDeleteFHolder":
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        txtFHdelReasonCode.IsEnabled = true;
                        txtFHDeathDate.IsEnabled = true;
                        dtInitmationMDate.IsEnabled = true;
                    }
                    else
                    {
                        // Unticking disables the holder's reason code, death date and intimation
                        // date, and blanks only the reason code; the dates keep their values.
                        txtFHdelReasonCode.IsEnabled = false;
                        txtFHDeathDate.IsEnabled = false;
                        _BOHolderDeletionParam.CFHREASONCODE = "";
                        dtInitmationMDate.IsEnabled = false;
                    }
                    break;
                case "chkDeleteSHolder":
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        txtShHolderdelreasoncode.IsEnabled = true;
                        dtSHDeathDate.IsEnabled = true;
                        dtSHIntimationDate.IsEnabled = true;
                    }
                    else
                    {
                        txtShHolderdelreasoncode.IsEnabled = false;
                        dtSHDeathDate.IsEnabled = false;
                        _BOHolderDeletionParam.CSHREASONCODE = "";
                        dtSHIntimationDate.IsEnabled = false;
                    }
                    break;
                case "chkDeleteTHolder":
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        txtThholderdelreasoncode.IsEnabled = true;
                        dtThdifeDoe.IsEnabled = true;
                        dtThIntimationDate.IsEnabled = true;
                    }
                    else
                    {
                        txtThholderdelreasoncode.IsEnabled = false;
                        dtThdifeDoe.IsEnabled = false;
                        _BOHolderDeletionParam.CTHREASONCODE = "";
                        dtThIntimationDate.IsEnabled = false;
                    }
                    break;
            }
        }
        #endregion Events

        #region Service Completed

        /// <summary>
        /// Asks the helpers service for clients of the chosen firm filtered by the BOID typed in
        /// the box; the results arrive in _HelpersSrvClient_GetClientListCompleted.
        /// </summary>
        private void LoadHelpClientPanel()
        {
            IsLoading = true;
            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
            _HelpersSrvClient.GetClientListAsync(cmbFirmNo.SelectedFirmNumber, "CCLIENTBOID = " + txtclientBoID.Text.Trim(), true);

        }

        /// <summary>
        /// Unsubscribes first, so the next lookup adds a single fresh subscription.
        /// </summary>
        void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {

            _HelpersSrvClient.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                // On error the previous cache is kept, so the check below can still open the panel
                // with older rows.
                var ExType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
                this._CLientdb = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            IsLoading = false;

            // An empty or missing list only shows a message; the cache is left as deserialised.
            if (this._CLientdb != null && this._CLientdb.Count > 0)
                LoadSearchPanel(this._CLientdb);
            else
                ShowInformation("No records found");
        }


     

        /// <summary>
        /// Turns the holder rows into form values; on error it clears the holder rows and
        /// re-enables the holder fields so the user can try again.
        /// </summary>
        void _MastersSrvClient_GetDataForBOHolderDeletionCompleted(object sender, GetDataForBOHolderDeletionCompletedEventArgs e)
        {
            _MastersSrvClient.GetDataForBOHolderDeletionCompleted -= _MastersSrvClient_GetDataForBOHolderDeletionCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                var ExType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                _TempClientDetails = null;
                oprBtns.SetEnable(ButtonType.Save, false);
                oprBtns.SetEnable(ButtonType.Print, false);
                oprBtns.SetEnable(ButtonType.Clear, true);
                EnabledFcatorHolders(true);
                return;
            }
            var AllContainers = Decompressor.DeSerialize<ListContainer>(e.Result);
          
            // The holder rows are taken from the first container slot of the deserialised result.
            this._TempClientDetails = AllContainers.GetSourceOfType<List<BOHolderDeletionSC>>(0);

            if (_TempClientDetails != null && this._TempClientDetails.Count > 0)
            {
                // Only indexes 0 to 2 are used; extra rows are ignored. The first holder always
                // gets today's dates and reason "None". The second and third get them only when
                // their joined name is not blank.
                for (int i = 0; i < this._TempClientDetails.Count; i++)
                {
                    if (i == 0)
                    {
                        // Joins first, middle and last name with spaces and trims the ends, so a
                        // missing last name leaves no trailing space, though an empty middle name
                        // still leaves a double space inside.
                        _BOHolderDeletionParam.CCLIENTNAME1 = Convert.ToString(this._TempClientDetails[i].CCLIENTFIRSTNAME + " " + this._TempClientDetails[i].CCLIENTMIDDLENAME + " " + this._TempClientDetails[i].CCLIENTLASTNAME).Trim();
                        _BOHolderDeletionParam.DTFHDEATHDATE = DateTime.Now;
                        _BOHolderDeletionParam.DTFHINTIMATIONDATE = DateTime.Now;
                        _BOHolderDeletionParam.CFHREASONCODE ="None" ;
                    }
                    if (i == 1)
                    {
                        _BOHolderDeletionParam.CCLIENTNAME2 = Convert.ToString(this._TempClientDetails[i].CCLIENTFIRSTNAME + " " + this._TempClientDetails[i].CCLIENTMIDDLENAME + " " + this._TempClientDetails[i].CCLIENTLASTNAME).Trim();
                        if (!string.IsNullOrWhiteSpace(_BOHolderDeletionParam.CCLIENTNAME2))
                        {
                            _BOHolderDeletionParam.DTSHDEATHDATE = DateTime.Now;
                            _BOHolderDeletionParam.CSHREASONCODE = "None";
                            _BOHolderDeletionParam.DTSHINTIMATIONDATE = DateTime.Now;

                        }

                    }
                    if (i == 2)
                    {
                        _BOHolderDeletionParam.CCLIENTNAME3= Convert.ToString(this._TempClientDetails[i].CCLIENTFIRSTNAME + " " + this._TempClientDetails[i].CCLIENTMIDDLENAME + " " + this._TempClientDetails[i].CCLIENTLASTNAME).Trim();
                        if (!string.IsNullOrWhiteSpace(_BOHolderDeletionParam.CCLIENTNAME3))
                        {
                            _BOHolderDeletionParam.DTTHDEATHDATE = DateTime.Now;
                            _BOHolderDeletionParam.CTHREASONCODE = "None";
                            _BOHolderDeletionParam.DTTHINTIMATIONDATE = DateTime.Now;
                        }

                    }
                }
               

            }
            else
            {
                ShowInformation("Invalid BOID Details");

            }
            // Runs on both the found and not-found paths, so the holder fields end up enabled
            // either way.
            EnabledFcatorHolders(true);
        }

        /// <summary>
        /// On success it reports the result and clears the client cache, so the next BOID entry
        /// queries the service again.
        /// </summary>
        void _MastersSrvClient_SaveBOHolderDeletionCompleted(object sender, SaveBOHolderDeletionCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.SaveBOHolderDeletionCompleted -= _MastersSrvClient_SaveBOHolderDeletionCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            this._CLientdb = null;

            // When the first-holder flag is 1 the form gets a fresh parameter object, and the
            // saved client opens in a view-only tab.
            if (_BOHolderDeletionParam.NFHDELETIONFLAG == 1)
            {

                
                    WindowType _WindowType = WindowType.ViewData;

                    if (_BOHolderDeletionParam.NFHDELETIONFLAG == 1)
                        _BOHolderDeletionParam.NFHDELETIONFLAG = 100;
                    if (_BOHolderDeletionParam.NSHDELETIONFLAG == 1)
                        _BOHolderDeletionParam.NSHDELETIONFLAG = 10;

                    // The BOID is read before the parameter object is replaced, because the
                    // replacement resets the bound values.
                    string ClientId = this._BOHolderDeletionParam.CCLIENTBOID;
                    _BOHolderDeletionParam = new BOHolderDelParamSC();
                    ClientBase _MyControl = new ClientBase(ClientId, this.cmbFirmNo.SelectedFirmNumber, true, _WindowType);
                    IsLoading = true;

                    DXTabItem TabItem = AddTabItem(_MyControl, "View Client - " + ClientId);
                    IsLoading = false;

                   

               
            }
        }

        #endregion Service Completed

        #region IBaseControl Members

        /// <summary>
        /// Aborts both service clients, removes the completed handlers subscribed for the data load
        /// and client lookup, and drops references to the bound data and named controls.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetDataForBOHolderDeletionCompleted -= new EventHandler<GetDataForBOHolderDeletionCompletedEventArgs>(_MastersSrvClient_GetDataForBOHolderDeletionCompleted);
                _MastersSrvClient = null;
            }

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;
                _HelpersSrvClient = null;
            }

            _BOHolderDeletionParam = null;
            cmbFirmNo = null;

            chkDeleteFHolder = null;
            chkDeleteSHolder = null;
            chkDeleteTHolder = null;
            _CLientdb = null;

            oprBtns = null;
            _ParamString = null;


           lytLayoutCommon = null;
            lytLayoutSearch = null;
            lytLayoutDetail = null;
            lytGrpFirstHolder = null;
            lytGrpSecondHolder = null;
            lytGrpThirdHolder = null;


            lytTxtClientBoId = null;
            txtclientBoID = null;
            txtClientName1 = null;
            txtFHdelReasonCode = null;
            txtFHDeathDate = null;
            
            txtClientName2 = null;
            txtShHolderdelreasoncode = null;
            dtSHDeathDate = null;
         
            txtclientName3 = null;
            txtThholderdelreasoncode = null;
            dtThdifeDoe = null;

        }

        /// <summary>
        /// Sets the tab header text and returns an empty string.
        /// </summary>
        public string GetTitle()
        {
            TabHeader = "BO Holder Deletion";
            return "";

        }

        public Operations GetCRUDControl()
        {
            return oprBtns;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the operations bar to this control's save, clear and validation methods; these
        /// buttons do nothing for this screen until this runs.
        /// </summary>
        public void IntializeCRUD()
        {
            oprBtns.SaveFunc = IsSaveFSBClick;
            oprBtns.ClearFunc = ClearValuesInControl;
            oprBtns.ValidateFunc = Validations;
        }

        /// <summary>
        /// With several depository participants the firm selector takes first focus, otherwise the
        /// operations bar does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbFirmNo;
                else
                    return oprBtns;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
