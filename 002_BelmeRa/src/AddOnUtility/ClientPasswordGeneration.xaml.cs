/*
 * Drives the client password generation screen. The constructor makes a criteria object, bound to
 * the current firm, and stores it as the DataContext. It also wires the service callbacks and sets
 * up the UDS grid. Every client search goes through GetClientData, which asks the service for the
 * client list once and then reuses ClientDetails.ActualClients. ProceedToClient sorts that cached
 * list by the ALPHA or CODE flags, filters it to the firm and hands it to either the UDS grid or
 * the normal client picker. Before printing, UDSValidation checks the criteria and turns the UDS
 * rows into a quoted ID list.
 */
using AddOnUtilityRef = BelmeRa.AddOnUtilityRef;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.DataControls;

using BelmeRa.Model.AddOnUtility;
using BelmeRa.Utilities.DOSFile;

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using System;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using System.IO;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for ClientPasswordGeneration.xaml
    /// </summary>
    public partial class ClientPasswordGeneration : BaseControl, IBaseControl
    {
        public List<SelectedClientSC> FilteredClients { get; set; }

        #region Variables
        /// <summary>
        /// Service proxy created in the constructor; its two Completed events deliver the client
        /// list and the generated password data.
        /// </summary>
        private AddOnUtilityRef.AddOnUtilitySrvClient _AddOnUtilitySrvClient;

        /// <summary>
        /// Normal/UDS slider, captured in chkSlider_Loaded; it stays null until then, so
        /// chkUDSAdvChanged returns early before the slider has loaded.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;

        public List<SelectedClientSC> _ClientList { get; set; }

        public List<SelectedClientSC> _FilteredClientList { get; set; }

        /// <summary>
        /// Firm-filtered list last sent to the UDS grid; the slider handler warns before switching
        /// modes while it holds clients, and row deletes clear Metadata on matching entries.
        /// </summary>
        private List<SelectedClientSC> _LastFilteredClients;
        /// <summary>
        /// Typed view of the UDS grid's ItemsSource; the getter yields null if the source is
        /// another collection type, and the setter replaces every grid row.
        /// </summary>
        private ObservableCollection<SelectedClientSC> UDSCollection
        {
            get
            {
                return this.UDSControl.DgvUDSSearch.ItemsSource as ObservableCollection<SelectedClientSC>;
            }
            set { this.UDSControl.DgvUDSSearch.ItemsSource = value; }
        }


        public CompanySC _CompanySC { get; set; }

        #region DataObjects

        /// <summary>
        /// Criteria object kept as the DataContext so XAML bindings read and write it directly; the
        /// getter yields null if the DataContext is replaced by another type.
        /// </summary>
        public ClientPasswordGenerationSC _ClientPasswordGenerationSC
        {
            get
            {
                return this.DataContext as ClientPasswordGenerationSC;
            }
            set { this.DataContext = value; }
        }

        #endregion DataObjects
        #endregion Variables

        #region Constructor
        public ClientPasswordGeneration()
        {
            InitializeComponent();
            _ClientPasswordGenerationSC = new ClientPasswordGenerationSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CNUMERICPASS = "123",
                CIncludeinstabo = "123"
            };

            // Single throws when no company, or more than one, has the current firm number.
            _CompanySC = Data.Companies.Single(c => c.NFIRMNUMBER == _ClientPasswordGenerationSC.NFIRMNUMBER);
            _ClientPasswordGenerationSC.SetCompany(_CompanySC);
            UDSControl.OnRowDelete += UDSControl_OnRowDelete;
            // The Completed handlers are attached before any Async call, so results from the first
            // request reach them.
            _AddOnUtilitySrvClient = BelmeRa.ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.GetClientListForPasswordGenerationCompleted += _AddOnUtilitySrvClient_GetClientListForPasswordGenerationCompleted;
            _AddOnUtilitySrvClient.GeneratePasswordCompleted += _AddOnUtilitySrvClient_GeneratePasswordCompleted;

            SetControlForDisplayingUDSDetailsInControl();

            // The screen opens with client code, family/branch and account group checked.
            this.chkClientCode.IsChecked = true;
            this.chkFamilyBranch.IsChecked = true;
            this.chkAccountGroup.IsChecked = true;
            //For printing with Excel File
            this.excelPreviewExport.Preview = PrintWithExcelClick;
            this.excelPreviewExport.Print = PrintClick;
        }
        #endregion Constructor

        #region Private Methods

        //For filtering records of the current firm
        private List<SelectedClientSC> FilteredClientsbydate()
        {
            // Keeps only clients whose nFirmnumber equals the criteria firm, and stores the result
            // on the criteria object as well as returning it; callers reach here only after
            // ActualClients has been filled.
            _ClientPasswordGenerationSC.FilteredClients = (from c in ClientDetails.ActualClients
                                                           where c.nFirmnumber == _ClientPasswordGenerationSC.NFIRMNUMBER
                                                           select c).ToList();
            return _ClientPasswordGenerationSC.FilteredClients;
        }
        private void SetControlForDisplayingUDSDetailsInControl()
        {
            UDSControl.UDSInputTextBox.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            UDSControl.DgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            // Field names and headers pair by position: cClientBoId with BO_ID, cClientName with
            // CLIENT_NAME, cPAN with PROMPT_PAN.
            UDSControl.SetFieldNames(new string[] { "cClientBoId", "cClientName", "cPAN" });
            UDSControl.SetColumnHeaders(new string[] { "BO_ID", "CLIENT_NAME", "PROMPT_PAN" });
            // Only the BO ID column is editable, so users type IDs there; F2 on that column starts
            // a search through DgvUDSSearchView_PreviewKeyPressed.
            UDSControl.DgvColBOID.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }
        //For Cancelling UDS display or data filling if already filled
        private void CancelUdsChanges()
        {
            // Rebuilds the UDS grid from the search panel rows whose Metadata is true, adding a
            // Clone of each, then unchecks the UDS input.
            UDSCollection = new ObservableCollection<SelectedClientSC>();
            foreach (SelectedClientSC c in (SearchPanel.DgvSearch.ItemsSource as ObservableCollection<SelectedClientSC>)
                                            .Where(c => Convert.ToBoolean(c.Metadata)).ToList()
                                            .ToObservableCollection<SelectedClientSC>())
                UDSCollection.Add(c.Clone() as SelectedClientSC);
            UDSControl.UDSInputTextBox.IsChecked = false;
        }

        //For chenging the mening of search clients to UDS criteria and vice versa
        private void chkUDSAdvChanged()
        {
            if (this._ChkNormalAdvancedSlider == null)
                return;

            // Unchecked means normal mode: UDS off, NONE on and both sort flags cleared, so
            // ProceedToClient applies no name or code ordering.
            if (!_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                _ClientPasswordGenerationSC.UDS = false;
                _ClientPasswordGenerationSC.NONE = true;
                _ClientPasswordGenerationSC.CODE = false;
                _ClientPasswordGenerationSC.ALPHA = false;

                // Any pending edit in the UDS grid is cancelled before the grid is hidden.
                UDSControl.DgvUDSSearchView.CancelEditExtended();

                ((Storyboard)this.Resources["NormalToUDS"]).Begin(); /* Animation for showing Normal Criteria */
            }
            else
            {
                // UDS mode: the flags are the same as normal mode except UDS, and the grid is
                // emptied so the user starts a fresh list.
                _ClientPasswordGenerationSC.UDS = true;
                _ClientPasswordGenerationSC.NONE = true;
                _ClientPasswordGenerationSC.CODE = false;
                _ClientPasswordGenerationSC.ALPHA = false;

                //Setting ItemsSouce of UDS grid to an empty Collection
                UDSCollection = new ObservableCollection<SelectedClientSC>();

                //In big branch there takes more time in filling DgvUDSSearchView so to fix that issue

                this.UDSControl.DgvUDSSearchView.AllowEditing = false; /*To fix Issue of timing due to huge records*/

                ((Storyboard)this.Resources["UDSToNormal"]).Begin(); /* Animation for showing UDS Criteria */
            }

        }

        /// <summary>
        /// The sender is the requesting control's name; it travels as the async user state so the
        /// completion handler can call ProceedToClient with the same routing. IsLoading stays true
        /// until that handler clears it.
        /// </summary>
        private void GetClientData(string sender)
        {
            if (ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                _AddOnUtilitySrvClient.GetClientListForPasswordGenerationAsync(_ClientPasswordGenerationSC.NFIRMNUMBER, _ClientPasswordGenerationSC.DFROMDATE, _ClientPasswordGenerationSC.DTODATE
                                                                         , _ClientPasswordGenerationSC.CIncludeinstabo, sender);
                return;
            }
            ProceedToClient(sender);
        }

        /// <summary>
        /// Copies the first returned client's BO ID and name into the report's To fields; a null
        /// list clears the ID to null and the name to empty.
        /// </summary>
        private void GetToClient(List<BelmeRa.Model.ClientDetailsSC> returnValue)
        {
            if (returnValue != null)
            {
                ClientDetails.ReportBase.CTOCLIENTID = returnValue[0].CCLIENTBOID;
                ClientDetails.ReportBase.CTOCLIENTNAME = returnValue[0].CCLIENTNAME;
            }
            else
            {
                ClientDetails.ReportBase.CTOCLIENTID = null;
                ClientDetails.ReportBase.CTOCLIENTNAME = string.Empty;
            }
        }

        /// <summary>
        /// Same as GetToClient but for the From fields.
        /// </summary>
        private void GetFromClient(List<BelmeRa.Model.ClientDetailsSC> returnValue)
        {
            if (returnValue != null)
            {
                ClientDetails.ReportBase.CFROMCLIENTID = returnValue[0].CCLIENTBOID;
                ClientDetails.ReportBase.CFROMCLIENTNAME = returnValue[0].CCLIENTNAME;
            }
            else
            {
                ClientDetails.ReportBase.CFROMCLIENTID = null;
                ClientDetails.ReportBase.CFROMCLIENTNAME = string.Empty;
            }

        }

        private void ProceedToClient(string sender)
        {
            // Each sort is written back to ActualClients, so it persists for later searches. If
            // both ALPHA and CODE are set, CODE sorts last; because OrderBy is stable, the list
            // ends ordered by BO ID with name breaking ties.
            if (_ClientPasswordGenerationSC.ALPHA)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(client => client.cClientName).ToList();
            }
            if (_ClientPasswordGenerationSC.CODE)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(client => client.cClientBoId).ToList();
            }
            if (_ClientPasswordGenerationSC.UDS)
            {
                // In UDS mode only a request from the UDS input goes to the UDS grid; other
                // senders fall through to the normal client picker.
                if (sender == "UDSInputTextBox")
                {
                    _LastFilteredClients = FilteredClientsbydate();
                    UDSControl.ProceedToClient(_LastFilteredClients, sender);
                    return;
                }
            }


            _FilteredClientList = FilteredClientsbydate();
            if (_FilteredClientList != null)
            {
                if (_FilteredClientList.Count == 0)
                {
                    ShowInformation("NO_RECORD_FOUND");
                    return;
                }
            }
            // Clears the selection flag on each listed client, then orders by BO ID whatever sort
            // was chosen above, before the list goes to the picker with the sender name.
            _FilteredClientList = _FilteredClientList.Select(c => { c.Metadata = false; return c; }).ToList();
            _FilteredClientList = _FilteredClientList.OrderBy(client => client.cClientBoId).ToList();
            ClientDetails.ProceedToClient(_FilteredClientList, sender);

        }

        private bool CheckForDuplicateClientCode(string boId)
        {
            // The count must exceed one because the row being checked is itself in the collection;
            // two rows with BO ID "X" give 2, show the warning and return true.
            if (UDSCollection.Count(p => p.cClientBoId == boId) > 1)
            {
                ShowInformation("DUPLICATE_CLIENT_ENTERED");
                return true;
            }
            return false;
        }
        /// <summary>
        /// UDS mode needs at least one UDS row; otherwise UDSClients is cleared. Each from/to pair
        /// (family, client name, client ID) must be both filled or both blank; for example,
        /// from-family "A" with a blank to-family shows FROMFAMTOFAM and returns false.
        /// </summary>
        private bool UDSValidation()
        {
            if (_ClientPasswordGenerationSC.UDS)
            {
                if (ProcessUDSData() <= 0)
                {
                    ShowInformation("SPECIFY_CRIT");
                    return false;
                }
            }
            else
            {
                _ClientPasswordGenerationSC.UDSClients = string.Empty;
            }

            if (!string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMFAMILYCODE) &&
                string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOFAMILYCODE)
                || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOFAMILYCODE) &&
                 string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMFAMILYCODE))
            {
                ShowInformation("FROMFAMTOFAM");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTNAME) &&
                string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTNAME)
                || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTNAME) &&
                 string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTNAME))
            {
                ShowInformation("FROMCLIENTNAMETOCLIENTNAME");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTID) &&
                string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTID)
                || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTID) &&
                 string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTID))
            {
                ShowInformation("FROMCLIENTIDTOCLIENTID");
                return false;
            }

            return true;
        }

        private int ProcessUDSData()
        {
            if (_ClientPasswordGenerationSC.UDS)
            {
                if (UDSControl.UDSClientCollection.Count > 0)
                {
                    // Builds a quoted, comma-joined ID list with embedded quotes doubled: IDs A
                    // and O'B become 'A','O''B'; a null ID becomes ''.
                    _ClientPasswordGenerationSC.UDSClients = string.Format("'{0}'", string.Join("','", UDSControl.UDSClientCollection.Select(s => (s.cClientBoId ?? string.Empty).Replace("'", "''")).ToArray()));
                }
                // Returns the row count, or 0 outside UDS mode; with no rows, UDSClients keeps its
                // earlier value.
                return UDSControl.UDSClientCollection.Count;
            }
            return 0;
        }
        #endregion Private Methods
    }
}
