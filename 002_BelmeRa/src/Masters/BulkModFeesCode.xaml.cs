/*
 * Builds a screen for changing fees settings across many clients at once. The user picks a fees
 * code and client codes, either typed in or imported from a text file, and ticks which values to
 * change. Refresh previews the affected rows, and Save sends the same criteria object to the
 * masters service. The constructor stores that criteria object as the DataContext and loads two
 * lookup lists asynchronously. Those lists feed the validators and the shared search panel. The
 * Refresh button is switched on only by a successful preview and switched off after every save,
 * and `IntializeCRUD` connects the toolbar delegates.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters
{

    public partial class BulkModFeesCode : AppControls.BaseControl, AppControls.IBaseControl
    {

        #region Constants
        #endregion

        #region Fields

        string aThisString = string.Empty;
        /// <summary>
        /// Backing field for CurrWindowType; its string form becomes the criteria's COPTION in the
        /// constructor.
        /// </summary>
        WindowType aCurrWindowType;
        /// <summary>
        /// Service client shared by every request on this screen; Dispose aborts it and detaches
        /// its completion handlers.
        /// </summary>
        MastersSrvClient _MastersSrvClient = null;
        /// <summary>
        /// Fees code master rows from GetBulkFeesCodeData; null until that call completes, and
        /// while null txtFees_Validate accepts any value.
        /// </summary>
        List<FeesCodeMastSC> mFeesCodeMastList;
        /// <summary>
        /// Fees code detail rows from the same call, used to validate and search TxtBulkFees; also
        /// null until the call completes.
        /// </summary>
        List<FeesCodeDetailsSC> mFeesCodeDetailsList;
        Admin.CompanyParameters aCompanyParameters;
        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: controls must exist before they are used, CurrWindowType must be set
        /// before COPTION is built from it, and the criteria must be in place before GetDetails
        /// reads COPTION.
        /// </summary>
        public BulkModFeesCode(WindowType vClientType)
        {
            InitializeComponent();
            CurrWindowType = vClientType;
            // The criteria start with the current firm, today's cut-off date and the window type
            // as an option string; GetTitle later compares this option string.
            BulkModFeesCodeSCData = new BulkModFeesCodeSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DCUTOFFDATE = DateTime.Today, COPTION = CurrWindowType.ToString() };
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // One search panel serves both search editors; SearchPanel_RowSearchedClicked tells
            // them apart by the identity string each passes to Initialize.
            SearchPanel.RowSearchedClicked += new global::AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            SetBodyControlProperties(true);
            // The request is asynchronous, so the lookup lists stay null for a while after
            // construction.
            GetDetails();
            LoadControlsData();
            // Refresh starts disabled; the preview completion handler enables it after a
            // successful preview.
            MyOperations.SetEnable(global::AppControls.ButtonType.Refresh, false);
            TxtBulkFees.EditValueChanged += new EditValueChangedEventHandler(TxtBulkFees_EditValueChanged);
        }
        #endregion

        #region Properties


        private WindowType CurrWindowType
        {
            get
            {
                return aCurrWindowType;
            }
            set
            {
                aCurrWindowType = value;
            }
        }


        public Admin.CompanyParameters mCompanyParameters
        {
            get
            {
                return aCompanyParameters;
            }
            set
            {
                aCompanyParameters = value;
            }
        }

        /// <summary>
        /// The criteria live in the DataContext, so XAML bindings and this property share one
        /// object; the getter returns null if the DataContext holds another type.
        /// </summary>
        public BulkModFeesCodeSC BulkModFeesCodeSCData
        {
            get
            {
                return DataContext as BulkModFeesCodeSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The grid's items source holds the rows returned by preview and save; setting null
        /// empties the grid.
        /// </summary>
        public ObservableCollection<BulkModFeesDtlsSC> BulkModFeesDtlsSCList
        {
            get
            {
                return icdata.ItemsSource as ObservableCollection<BulkModFeesDtlsSC>;
            }
            set
            {
                icdata.ItemsSource = value;
            }
        }

        #endregion

        # region Methods

        /// <summary>
        /// Supplies the choices for the CFLAG and CCOPYFLAG grid columns, pairing option id 4407
        /// with C_YES and 10297 with C_NO. The same ids are the flag values used by ClearFunction,
        /// SetNullValues and IsValid.
        /// </summary>
        private void LoadControlsData()
        {
            var lst = new List<BooleanSC>();
            lst.Add(new BooleanSC { OptionID = "4407", OptionValue1 = "C_YES", OptionValue2 = "", OptionValue3 = "" });
            lst.Add(new BooleanSC { OptionID = "10297", OptionValue1 = "C_NO", OptionValue2 = "", OptionValue3 = "" });

            (icdata.Columns["CFLAG"].EditSettings as ComboBoxEditSettings).ItemsSource = lst;
            (icdata.Columns["CCOPYFLAG"].EditSettings as ComboBoxEditSettings).ItemsSource = lst;
        }

        /// <summary>
        /// Enables or disables, as a group, the controls that MyControlManager finds under the
        /// "BodyControls" name.
        /// </summary>
        private void SetBodyControlProperties(bool vIsEnable)
        {
            AppControls.MyControlManager.IsEnabled(this, "BodyControls", vIsEnable);
        }

        #region Retieve Code

        /// <summary>
        /// Subscribes the completion handler and starts the lookup request for the selected firm
        /// and the criteria option; IsLoading stays true until the handler runs.
        /// </summary>
        public void GetDetails()
        {
            IsLoading = true;
            _MastersSrvClient.GetBulkFeesCodeDataCompleted += new EventHandler<GetBulkFeesCodeDataCompletedEventArgs>(_MastersSrvClient_GetBulkFeesCodeDataCompleted);
            _MastersSrvClient.GetBulkFeesCodeDataAsync(ddlFirm.SelectedFirmNumber, BulkModFeesCodeSCData.COPTION, null);
        }

        /// <summary>
        /// Turns an imported text file into the client-code filter in CFEESMAINCODE. Each line is
        /// one client code. A single line is used as it is, while several lines become a quoted,
        /// comma-separated list in brackets. An empty file changes nothing but the loading flag.
        /// </summary>
        private void ReadFiles(OpenFileDialog openFileDialog)
        {
            IsLoading = true;
            Stream myStream = openFileDialog.OpenFile();
            var lines = System.IO.File.ReadAllLines(openFileDialog.FileName);

            if (lines != null)
            {
                if (lines != null && lines.Count() != 0)
                {
                    // More than 999 lines rejects the whole file and clears IsImportedClient, so
                    // nothing from the file is kept.
                    if (lines.Count() > 999)
                    {
                        BulkModFeesCodeSCData.IsImportedClient = false;
                        IsLoading = false;
                        base.ShowInformation("Selected File have Exceeded maximum number of clients allowed at a time.Please Split the file into maximum of 999 client code and then Import file.");
                        return;
                    }
                    // Example: lines A and B'C give "'A','B''C',", with embedded quotes doubled;
                    // one line A gives just A, unquoted.
                    BulkModFeesCodeSCData.CFEESMAINCODE = lines.Count() == 1
                        ? string.Format("{0}", lines.ElementAt(0))
                        : string.Join("", lines.Select(x => string.Format("'{0}',", x.Replace("'", "''"))).ToArray());
                    if (lines.Count() > 1)
                    {
                        // Drops the trailing comma and wraps the list, so "'A','B''C'," becomes
                        // "('A','B''C')".
                        string NEW = BulkModFeesCodeSCData.CFEESMAINCODE.Substring(0, BulkModFeesCodeSCData.CFEESMAINCODE.Length - 1);
                        BulkModFeesCodeSCData.CFEESMAINCODE = string.Format("({0})", NEW);

                    }
                    BulkModFeesCodeSCData.IsImportedClient = true;
                    IsLoading = false;
                }
                else
                {
                    IsLoading = false;
                }

            }
            else
            {
                BulkModFeesCodeSCData.CFEESMAINCODE = string.Empty;
                BulkModFeesCodeSCData.IsImportedClient = false;
                IsLoading = false;
                base.ShowInformation("Please select Valid file");
            }

            // After a successful import, TxtBulkFees is disabled so a typed code cannot replace
            // the imported list, and ClientList shows the built filter.
            if (BulkModFeesCodeSCData.IsImportedClient)
            {
                TxtBulkFees.IsEnabled = false;
                ClientList.Text = BulkModFeesCodeSCData.CFEESMAINCODE;
            }

        }





        /// <summary>
        /// Import is allowed only while TxtBulkFees is empty; otherwise clicking does nothing. Only
        /// .txt files can be picked, one at a time.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)

        {
            if (string.IsNullOrWhiteSpace(TxtBulkFees.Text))
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Multiselect = false;
                openFileDialog1.Filter = "Files (*.txt)|*.txt";
                // ShowDialog returns a nullable bool; cancelling clears IsImportedClient, but an
                // earlier CFEESMAINCODE is left as it was.
                if (openFileDialog1.ShowDialog().Value)
                {
                    this.ReadFiles(openFileDialog1);
                }
                else
                {
                    // Only the import flag is reset here; ClientList and TxtBulkFees keep their
                    // current state.
                    BulkModFeesCodeSCData.IsImportedClient = false;
                }
            }
        }


        #endregion


        #region Control Events

        /// <summary>
        /// Checks the typed fees code against the master list by comparing the string form of
        /// NFEESCODE with the entered text. A match copies the code and its new description into
        /// the criteria. Empty input and a list that is not yet loaded both pass without a check.
        /// </summary>
        private void txtFees_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            if (mFeesCodeMastList != null)
            {
                if (!mFeesCodeMastList.Any(z => z.NFEESCODE.ToString() == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Enter Valid Value");
                }

                else
                {
                    var values = mFeesCodeMastList.Where(z => z.NFEESCODE.ToString() == Convert.ToString(e.Value)).FirstOrDefault();
                    if (values == null)
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Enter Valid Value");
                        return;
                    }
                    // Copying here means the criteria hold the master's numeric code and
                    // description, not the raw text the user typed.
                    BulkModFeesCodeSCData.NFEESCODE = values.NFEESCODE;
                    BulkModFeesCodeSCData.CNEWFEESDESCRIPTION = values.CNEWFEESDESCRIPTION;
                    e.IsValid = true;
                }
            }
        }

        /// <summary>
        /// Checks the typed main code against the detail list by exact, case-sensitive string
        /// match. On a match it copies the code and description into the criteria and mirrors the
        /// code into ClientList. Empty input or an unloaded list passes unchecked.
        /// </summary>
        private void TxtBulkFees_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            if (mFeesCodeDetailsList != null)
            {
                if (!mFeesCodeDetailsList.Any(z => z.CFEESMAINCODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Enter Valid Value");
                }
                else
                {
                    var values = mFeesCodeDetailsList.Where(z => z.CFEESMAINCODE == Convert.ToString(e.Value)).FirstOrDefault();
                    if (values == null)
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Enter Valid Value");
                        return;
                    }
                    BulkModFeesCodeSCData.CFEESMAINCODE = values.CFEESMAINCODE;
                    BulkModFeesCodeSCData.CFEESDESCRIPTION = values.CFEESDESCRIPTION;
                    // ClientList shows the single typed code the same way it shows an imported
                    // list, so it always reflects the current filter.
                    ClientList.Text = BulkModFeesCodeSCData.CFEESMAINCODE;

                    e.IsValid = true;
                }
            }
        }

        /// <summary>
        /// Clearing TxtBulkFees also blanks the description display; other edits leave the
        /// description to the validation step.
        /// </summary>
        private void TxtBulkFees_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TxtBulkFees.Text))
            {
                FeesDescriptionTextBlock.Text = string.Empty;
            }
        }

        /// <summary>
        /// Loads the master list into the shared panel and tags it so the selection handler copies
        /// NFEESCODE and its description.
        /// </summary>
        private void txtFees_SearchClicked(object sender, global::AppControls.SimpleSearchEditArgs e)
        {
            SearchPanel.Initialize(mFeesCodeMastList, "GetFeesCodeMastDetails");
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Loads the detail list and tags it for the main-code branch of the selection handler.
        /// </summary>
        private void TxtBulkFees_SearchClicked(object sender, global::AppControls.SimpleSearchEditArgs e)
        {
            SearchPanel.Initialize(mFeesCodeDetailsList, "GetFeesCodeDetails");
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Routes a picked row by the identity given to Initialize. The master branch casts the row
        /// directly, while the detail branch ignores a null selection. Unlike TxtBulkFees_Validate,
        /// this handler does not update ClientList.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "GetFeesCodeMastDetails")
            {
                var feesCodeMast = (FeesCodeMastSC)e.GridSelectedItem;
                BulkModFeesCodeSCData.NFEESCODE = feesCodeMast.NFEESCODE;
                BulkModFeesCodeSCData.CNEWFEESDESCRIPTION = feesCodeMast.CNEWFEESDESCRIPTION;
            }
            if (Convert.ToString(e.Identity) == "GetFeesCodeDetails")
            {
                if (e.GridSelectedItem != null)
                {
                    var feesCodeDetails = (FeesCodeDetailsSC)e.GridSelectedItem;
                    BulkModFeesCodeSCData.CFEESMAINCODE = feesCodeDetails.CFEESMAINCODE;
                    BulkModFeesCodeSCData.CFEESDESCRIPTION = feesCodeDetails.CFEESDESCRIPTION;
                }
            }

        }

        /// <summary>
        /// One handler serves every check box, chosen by control name. Ticking enables the matching
        /// value editor. Unticking disables it and resets the bound value to 0 or "0", so a hidden
        /// old value is not sent to the service.
        /// </summary>
        private void chkFlag_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is CheckEdit)
            {
                switch ((sender as CheckEdit).Name)
                {
                    case "chkFixed":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            FixedAmount.IsEnabled = true;
                        }
                        else
                        {
                            FixedAmount.IsEnabled = false;
                            BulkModFeesCodeSCData.NFIXEDAMOUNT = 0;
                        }

                        break;
                    case "chkMinimum":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            MinimumValue.IsEnabled = true;
                        }
                        else
                        {
                            MinimumValue.IsEnabled = false;
                            BulkModFeesCodeSCData.NMINIMUM = 0;
                        }
                        break;
                    case "chkMaximum":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            MaximumValue.IsEnabled = true;
                        }
                        else
                        {
                            MaximumValue.IsEnabled = false;
                            BulkModFeesCodeSCData.NMAXIMUM = 0;
                        }
                        break;
                    case "chkPercentage":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            IPValue.IsEnabled = true;
                        }
                        else
                        {
                            IPValue.IsEnabled = false;
                            BulkModFeesCodeSCData.NPERCENTAGE = 0;
                        }
                        break;
                    case "chkPercCert":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            CertificateValue.IsEnabled = true;
                        }
                        else
                        {
                            CertificateValue.IsEnabled = false;
                            BulkModFeesCodeSCData.NPERCERTIFICATE = 0;
                        }
                        break;
                    case "chkFree":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            NumInstValue.IsEnabled = true;
                        }
                        else
                        {
                            NumInstValue.IsEnabled = false;
                            BulkModFeesCodeSCData.NFREEINSTRUCTIONS = 0;
                        }
                        break;
                    // This case is inverted: ticking disables TxtBulkFees and sets the main code
                    // to "0". Unticking re-enables the editor but does not restore the earlier
                    // code.
                    case "chkApplyCopy":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            TxtBulkFees.IsEnabled = false;
                            BulkModFeesCodeSCData.CFEESMAINCODE = "0";
                        }
                        else
                        {
                            TxtBulkFees.IsEnabled = true;
                        }
                        break;
                    // The discount values are strings, so unticking sets them to "0" rather than a
                    // number.
                    case "chkFee":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            DlFees.IsEnabled = true;
                        }
                        else
                        {
                            DlFees.IsEnabled = false;
                            BulkModFeesCodeSCData.CFEMALEDISCOUNT = "0";
                        }
                        break;
                    case "chkMutualFund":
                        if (Convert.ToBoolean(e.NewValue))
                        {
                            DlCMDiscount.IsEnabled = true;
                        }
                        else
                        {
                            DlCMDiscount.IsEnabled = false;
                            BulkModFeesCodeSCData.CMUTUALFUNDDISCOUNT = "0";
                        }
                        break;
                }
            }

        }
        #endregion

        #region Server Events

        /// <summary>
        /// On success, deserializes the container and takes the first list of each type as the two
        /// lookup lists. On error, the lists stay null and validation falls back to accepting any
        /// input. Loading ends on both paths, and this handler stays subscribed until Dispose.
        /// </summary>
        private void _MastersSrvClient_GetBulkFeesCodeDataCompleted(object sender, GetBulkFeesCodeDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            else
            {
                var result = Decompressor.DeSerialize<ListContainer>(e.Result);
                var FeeCodeMastList = result.GetSourceOfType<List<FeesCodeMastSC>>(0);
                var FeeCodeDetails = result.GetSourceOfType<List<FeesCodeDetailsSC>>(0);
                mFeesCodeMastList = FeeCodeMastList;
                mFeesCodeDetailsList = FeeCodeDetails;
            }
            IsLoading = false;
        }

        /// <summary>
        /// SaveFunction subscribes this handler on each save, so it unsubscribes itself to keep
        /// exactly one per request. Success fills the grid and shows the message string from the
        /// same result container. On both paths Refresh is disabled and the body controls are
        /// re-enabled.
        /// </summary>
        private void _MastersSrvClient_SaveBulkModFeesCodeCompleted(object sender, SaveBulkModFeesCodeCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.SaveBulkModFeesCodeCompleted -= new EventHandler<SaveBulkModFeesCodeCompletedEventArgs>(_MastersSrvClient_SaveBulkModFeesCodeCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            }
            else
            {
                var result = Decompressor.DeSerialize(e.Result);
                BulkModFeesDtlsSCList = result.GetSourceOfType<List<BulkModFeesDtlsSC>>(0).ToObservableCollection();
                var Msg = result.GetSourceOfType<string>(0);
                base.ShowInformation(Msg);
            }

            MyOperations.SetEnable(global::AppControls.ButtonType.Refresh, false);
            SetBodyControlProperties(true);
        }

        /// <summary>
        /// Preview completion unsubscribes itself for the same reason as save. Success loads the
        /// candidate rows and enables Refresh; an error disables it. The body controls are not
        /// touched here.
        /// </summary>
        private void _MastersSrvClient_GetBulkModFeesDateforSaveCompleted(object sender, GetBulkModFeesDateforSaveCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.GetBulkModFeesDateforSaveCompleted -= new EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs>(_MastersSrvClient_GetBulkModFeesDateforSaveCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                MyOperations.SetEnable(global::AppControls.ButtonType.Refresh, false);
            }
            else
            {

                var result = Decompressor.DeSerialize(e.Result);
                BulkModFeesDtlsSCList = result.GetSourceOfType<List<BulkModFeesDtlsSC>>(0).ToObservableCollection();
                MyOperations.SetEnable(global::AppControls.ButtonType.Refresh, true);

            }
        }

        #endregion

        #region CRUD Operations
        /// <summary>
        /// Subscribes before starting the call so the completion is not missed, then returns true
        /// at once. The real outcome arrives later in the completion handler, together with the
        /// current form state.
        /// </summary>
        private bool SaveFunction()
        {
            IsLoading = true;
            _MastersSrvClient.SaveBulkModFeesCodeCompleted += new EventHandler<SaveBulkModFeesCodeCompletedEventArgs>(_MastersSrvClient_SaveBulkModFeesCodeCompleted);
            _MastersSrvClient.SaveBulkModFeesCodeAsync(BulkModFeesCodeSCData, Extensions.GetCurrentFormState(MyOperations));

            return true;
        }


        /// <summary>
        /// SetNullValues runs first so every blank flag is sent as 10297; then the preview request
        /// is sent with the same criteria object used for saving.
        /// </summary>
        private bool RefreshFunction()
        {
            IsLoading = true;
            SetNullValues();
            _MastersSrvClient.GetBulkModFeesDateforSaveCompleted += new EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs>(_MastersSrvClient_GetBulkModFeesDateforSaveCompleted);
            _MastersSrvClient.GetBulkModFeesDateforSaveAsync(BulkModFeesCodeSCData, Extensions.GetCurrentFormState(MyOperations));
            return true;

        }

        /// <summary>
        /// Exports the result grid's current rows to Excel, passing true to ExportToExcel.
        /// </summary>
        private bool ExportToExcelFunction()
        {
            MyGrid.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Resets the screen. It disables the body controls, shows "0" in ClientList, empties the
        /// grid, disables every value editor and sets every flag to 10297. The numeric values
        /// themselves are not zeroed here, and the body controls come back on after the next save
        /// completes.
        /// </summary>
        private bool ClearFunction()
        {
            SetBodyControlProperties(false);
            ClientList.Text = "0";
            BulkModFeesDtlsSCList = null;
            FixedAmount.IsEnabled = false;
            BulkModFeesCodeSCData.CFIXEDAMOUNTFLAG = "10297";
            NumInstValue.IsEnabled = false;
            BulkModFeesCodeSCData.CFREEINSTRUCTIONSFLAG = "10297";
            MaximumValue.IsEnabled = false;
            BulkModFeesCodeSCData.CMAXIMUMFLAG = "10297";
            MinimumValue.IsEnabled = false;
            BulkModFeesCodeSCData.CMINIMUMFLAG = "10297";
            IPValue.IsEnabled = false;
            BulkModFeesCodeSCData.CPERCENTAGEFLAG = "10297";
            CertificateValue.IsEnabled = false;
            BulkModFeesCodeSCData.CPERCERTIFICATEFLAG = "10297";
            BulkModFeesCodeSCData.CAPPLYTOALL = "10297";
            BulkModFeesCodeSCData.CMUTUALFUNDDISCOUNTFLAG = "10297";
            DlCMDiscount.IsEnabled = false;
            BulkModFeesCodeSCData.CFEMALEDISCOUNTFLAG = "10297";
            DlFees.IsEnabled = false;
            return true;
        }


        /// <summary>
        /// Fills any blank or whitespace flag with 10297, leaving flags that already hold a value
        /// unchanged; only RefreshFunction calls it.
        /// </summary>
        private void SetNullValues()
        {
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CFIXEDAMOUNTFLAG))
            {
                BulkModFeesCodeSCData.CFIXEDAMOUNTFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CFREEINSTRUCTIONSFLAG))
            {
                BulkModFeesCodeSCData.CFREEINSTRUCTIONSFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CMAXIMUMFLAG))
            {
                BulkModFeesCodeSCData.CMAXIMUMFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CMINIMUMFLAG))
            {
                BulkModFeesCodeSCData.CMINIMUMFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CPERCENTAGEFLAG))
            {
                BulkModFeesCodeSCData.CPERCENTAGEFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CPERCERTIFICATEFLAG))
            {
                BulkModFeesCodeSCData.CPERCERTIFICATEFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CAPPLYTOALL))
            {
                BulkModFeesCodeSCData.CAPPLYTOALL = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CMUTUALFUNDDISCOUNTFLAG))
            {
                BulkModFeesCodeSCData.CMUTUALFUNDDISCOUNTFLAG = "10297";
            }
            if (string.IsNullOrWhiteSpace(BulkModFeesCodeSCData.CFEMALEDISCOUNTFLAG))
            {
                BulkModFeesCodeSCData.CFEMALEDISCOUNTFLAG = "10297";
            }
        }
        /// <summary>
        /// Minimum and maximum must be ticked together. Min 4407 with max 10297 fails, and max 4407
        /// with min 10297 fails. Any other pair passes, including a flag that is still blank,
        /// because only the exact value 10297 is rejected.
        /// </summary>
        private bool IsValid()
        {
            if (BulkModFeesCodeSCData.CMINIMUMFLAG == "4407")
            {
                if (BulkModFeesCodeSCData.CMAXIMUMFLAG == "10297")
                {
                    base.ShowInformation("Maximum Value cannot be false if Minimum Values is checked");
                    return false;
                }
                return true;
            }
            else if (BulkModFeesCodeSCData.CMAXIMUMFLAG == "4407")
            {
                if (BulkModFeesCodeSCData.CMINIMUMFLAG == "10297")
                {
                    base.ShowInformation("Minimum Value cannot be false if Maximum Values is checked");
                    return false;
                }
                return true;
            }
            return true;
        }

        #endregion

        #region Open Printer

        /// <summary>
        /// This screen has no back-stage control, so it returns null.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Builds Excel options from the MFFC window type and the firm currently selected.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.MFFC, ddlFirm.SelectedFirmNumber);
        }

        #endregion

        #region Implementation of IDispose pattern

        /// <summary>
        /// Aborts the service client, detaches its three completion handlers and drops it. It then
        /// detaches the editor, search and check-box handlers and sets lists, the DataContext, the
        /// grid and named controls to null. Members dereference these without null checks, so the
        /// control cannot be used after this.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetBulkFeesCodeDataCompleted -= new EventHandler<GetBulkFeesCodeDataCompletedEventArgs>(_MastersSrvClient_GetBulkFeesCodeDataCompleted);
                _MastersSrvClient.SaveBulkModFeesCodeCompleted -= new EventHandler<SaveBulkModFeesCodeCompletedEventArgs>(_MastersSrvClient_SaveBulkModFeesCodeCompleted);
                _MastersSrvClient.GetBulkModFeesDateforSaveCompleted -= new EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs>(_MastersSrvClient_GetBulkModFeesDateforSaveCompleted);
                _MastersSrvClient = null;
            }

            TxtBulkFees.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtBulkFees_Validate);
            txtFees.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtFees_Validate);
            TxtBulkFees.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtBulkFees_Validate);
            TxtBulkFees.EditValueChanged -= new EditValueChangedEventHandler(TxtBulkFees_EditValueChanged);
            txtFees.SearchClicked -= new EventHandler<global::AppControls.SimpleSearchEditArgs>(txtFees_SearchClicked);
            TxtBulkFees.SearchClicked -= new EventHandler<global::AppControls.SimpleSearchEditArgs>(TxtBulkFees_SearchClicked);
            SearchPanel.RowSearchedClicked -= new global::AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            chkApplyCopy.EditValueChanged -= new EditValueChangedEventHandler(chkFlag_EditValueChanged);
            mFeesCodeDetailsList = null;
            mFeesCodeMastList = null;
            BulkModFeesCodeSCData = null;
            BulkModFeesDtlsSCList = null;
            chkFixed = null;
            chkFree = null;
            chkMaximum = null;
            chkMinimum = null;
            chkPercentage = null;
            chkPercCert = null;
            col_IRTANo = null;
            col_CFLAGERROR = null;
            col_ICSR = null;
            col_CWEF = null;
            col_CPAN = null;
            col_CFLAG = null;
            col_IPLink = null;
            col_CFAUP = null;
            col_CCOPYFLAG = null;
            col_CFAUPDATEDATETIME = null;
            col_CFEESMAINCODE = null;
            MyOperations = null;
            icdata = null;
            MyGrid = null;
            dpdate = null;
            aThisString = null;
            mCompanyParameters = null;
            TxtBulkFees = null;
            txtFees = null;
            txtAMCCode = null;
            FixedAmount = null;
            NumInstValue = null;
            FeesDescriptionTextBlock = null;
            MaximumValue = null;
            MinimumValue = null;
            IPValue = null;
            CertificateValue = null;
            DlFees = null;
            DlCMDiscount = null;
            chkApplyCopy = null;
            chkFee = null;
            chkMutualFund = null;
            col_CERRORFLAG = null;
            col_CERRORSTRING = null;
            ClientList = null;
            LayoutGroup1 = null;
        }
        #endregion

        #region IBaseControl MemberS

        /// <summary>
        /// COPTION comes from the window type's string form in the constructor, so the title
        /// depends on how the screen was opened.
        /// </summary>
        public string GetTitle()
        {
            if (BulkModFeesCodeSCData.COPTION == "Applypreviousmonthvalues")
            {
                return "Same Data";
            }
            else
                return "Multiple Client Modifications";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return MyOperations;
        }

        /// <summary>
        /// Hands the toolbar its save, clear, validate, refresh and Excel delegates. It must run
        /// before toolbar actions can reach this screen's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            this.MyOperations.SaveFunc = SaveFunction;
            this.MyOperations.ClearFunc = ClearFunction;
            this.MyOperations.ValidateFunc = IsValid;
            this.MyOperations.RefreshFunc = RefreshFunction;
            this.MyOperations.ExcelFunc = ExportToExcelFunction;
        }

        /// <summary>
        /// In Retrieval state, focus goes to the firm selector for multi-DP companies and to the
        /// fees code editor otherwise; every other state focuses the grid.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                switch (MyOperations.CurrFormState)
                {
                    case global::AppControls.FormStates.AddingNew:
                    case global::AppControls.FormStates.UpdatingPrevious:
                        return icdata;
                    case global::AppControls.FormStates.Retrieval:
                        if (BelmeRa.Company.IsMultiDP)
                        {
                            return ddlFirm;
                        }
                        else
                        {
                            return txtFees;
                        }
                    case global::AppControls.FormStates.Authorization:
                        return icdata;
                    default:
                        return icdata;
                }

            }
        }

        #endregion

        #endregion
    }
}
