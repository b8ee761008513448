/*
 * Lets a user enter or pick a BO ID for the firm in FirmNumber, and shows the matching client's
 * name beside it. A typed value is converted and checked when the editor loses focus. It is
 * checked against the cached client list if one is loaded; otherwise a server lookup for that BO
 * ID runs, and its answer arrives in Helpers_GetClientListCompleted. The search button instead
 * loads every client of the firm into the parent's search panel, and a row clicked there is
 * written back as the BO ID. Each accepted or cleared client raises
 * CustomEventOnGettingCorrectBOID, and BaseParent must be set before the control loads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// Interaction logic for BOEditControl.xaml
    /// </summary>
    /// 
    public partial class BOEditControl : DevExpress.Xpf.LayoutControl.LayoutGroup
    {
        /// <summary>
        /// Service client made in the constructor; the completed handler is attached before each
        /// request and detached when it runs.
        /// </summary>
        private HelpersSrvClient Helpers;
        /// <summary>
        /// Cached clients of the current firm, filled only by the browse request; null means not
        /// yet loaded.
        /// </summary>
        private List<ClientDetailsSC> clientsField;
        /// <summary>
        /// True only while a failed BO ID lookup re-runs validation, so that
        /// MySimpleSearchEdit_Validate reports the missing client.
        /// </summary>
        private bool clientLookupFailed;

        // Width in characters and digit count that views set on the editor.
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register("Columns", typeof(int), typeof(BOEditControl));
        public int Columns { get { return (int)GetValue(ColumnsProperty); } set { SetValue(ColumnsProperty, value); } }
        public static readonly DependencyProperty TotalDigitsProperty = DependencyProperty.Register("TotalDigits", typeof(int), typeof(BOEditControl));
        public int TotalDigits { get { return (int)GetValue(TotalDigitsProperty); } set { SetValue(TotalDigitsProperty, value); } }

        /// <summary>
        /// Changing the firm drops the cached clients, so the next check or browse fetches the new
        /// firm's list.
        /// </summary>
        public static readonly DependencyProperty FirmNumberProperty = DependencyProperty.Register(
             "FirmNumber", typeof(int?), typeof(BOEditControl), new FrameworkPropertyMetadata((int?)null, (obj, args) =>
             {
                 BOEditControl myUC = (BOEditControl)obj;
                 myUC._Clients = null;
             }));

        /// <summary>
        /// Mirrors the new BOID into the search editor's text; null clears it.
        /// </summary>
        public static readonly DependencyProperty BOIDProperty = DependencyProperty.Register(
            "BOID", typeof(string), typeof(BOEditControl), new FrameworkPropertyMetadata((string)null, (obj, args) =>
            {
                BOEditControl myUC = (BOEditControl)obj;
                if (args.NewValue != null)
                    myUC.BOIDSearchEdit.Text = Convert.ToString(args.NewValue);
                else
                    myUC.BOIDSearchEdit.Text = null;
            }));

        /// <summary>
        /// Copies the label text onto the BO ID layout item.
        /// </summary>
        public static readonly DependencyProperty BOIDLabelProperty = DependencyProperty.Register(
            "BOIDLabel", typeof(string), typeof(BOEditControl), new FrameworkPropertyMetadata(string.Empty, (obj, args) =>
            {
                BOEditControl myUC = (BOEditControl)obj;
                if (args.NewValue != null)
                    myUC.BOIDLayoutItem.Label = Convert.ToString(args.NewValue);
                else
                    myUC.BOIDLayoutItem.Label = null;
            }));

        /// <summary>
        /// Copies the label text onto the client name layout item.
        /// </summary>
        public static readonly DependencyProperty ClientNameLabelProperty = DependencyProperty.Register(
            "ClientNameLabel", typeof(string), typeof(BOEditControl), new FrameworkPropertyMetadata(string.Empty, (obj, args) =>
            {
                BOEditControl myUC = (BOEditControl)obj;
                if (args.NewValue != null)
                    myUC.ClientLayoutItem.Label = Convert.ToString(args.NewValue);
                else
                    myUC.ClientLayoutItem.Label = null;
            }));

        /// <summary>
        /// Defaults to true; false collapses the client item, so it also gives up its layout space.
        /// </summary>
        public static readonly DependencyProperty ShowClientNameProperty = DependencyProperty.Register(
            "ShowClientName", typeof(bool), typeof(BOEditControl), new FrameworkPropertyMetadata(true, (obj, args) =>
            {
                BOEditControl myUC = (BOEditControl)obj;
                if (args.NewValue != null)
                {
                    if ((bool)args.NewValue)
                    {
                        myUC.ClientLayoutItem.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        myUC.ClientLayoutItem.Visibility = Visibility.Collapsed;
                    }
                }
            }));

        /// <summary>
        /// Host control whose search panel, messages and loading flag this control uses; it has no
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty BaseParentProperty = DependencyProperty.Register(
            "BaseParent", typeof(BaseControl), typeof(BOEditControl), new FrameworkPropertyMetadata(null));

        public event EventHandler<CustomEventOnGettingCorrectBOIDArgs> CustomEventOnGettingCorrectBOID;

        private List<ClientDetailsSC> _Clients { get => clientsField; set => clientsField = value; }

        public int? FirmNumber
        {
            get { return (int?)GetValue(FirmNumberProperty); }
            set { SetValue(FirmNumberProperty, value); }
        }

        public string BOID
        {
            get { return (string)GetValue(BOIDProperty); }
            set { SetValue(BOIDProperty, value); }
        }

        public string BOIDLabel
        {
            get { return (string)GetValue(BOIDLabelProperty); }
            set { SetValue(BOIDLabelProperty, value); }
        }

        public string ClientNameLabel
        {
            get { return (string)GetValue(ClientNameLabelProperty); }
            set { SetValue(ClientNameLabelProperty, value); }
        }

        public bool ShowClientName
        {
            get { return (bool)GetValue(ShowClientNameProperty); }
            set { SetValue(ShowClientNameProperty, value); }
        }

        public BaseControl BaseParent
        {
            get { return (BaseControl)GetValue(BaseParentProperty); }
            set { SetValue(BaseParentProperty, value); }
        }

        /// <summary>The firm of the control, 0 when none is set.</summary>
        public int SelectedFirmNumber => FirmNumber ?? 0;

        /// <summary>Whether the BO ID can be typed: it stands for the search edit's read-only state.</summary>
        public bool IsReadOnly
        {
            get { return BOIDSearchEdit.IsReadOnly; }
            set { BOIDSearchEdit.IsReadOnly = value; }
        }


        /// <summary>
        /// In design mode the service client and the Loaded hook are skipped, so the designer needs
        /// no service.
        /// </summary>
        public BOEditControl()
        {
            this.InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            Helpers = ServiceFactory.GetHelpersSrvClient();

            this.Loaded += BOEditControl_Loaded;
        }

        private void BOEditControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters the tree; unsubscribing here keeps
            // the search panel subscription to one.
            this.Loaded -= BOEditControl_Loaded;
            // BaseParent is dereferenced here, so it must already be set when the control loads.
            BaseParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The search panel is shared with the host, so only rows tagged "ClientDetails" are
            // handled.
            if (e.Identity == "ClientDetails")
            {
                ClientDetailsSC client = (ClientDetailsSC)e.GridSelectedItem;

                // An inactive client is refused with a message and leaves the BO ID unchanged.
                if (client != null && !client.ClientStatus)
                {
                    BaseParent.ShowInformation(Constants.INACTIVECLIENTS);
                    return;
                }

                if (client != null)
                {
                    BOIDSearchEdit.Text = client.CCLIENTBOID;

                    SetBOIDMainProperty(client.CCLIENTBOID);
                    SetClientDetails(client);
                }
            }
        }

        /// <summary>
        /// When BOID is bound, the value is written by reflection to the property named by the
        /// binding path on the binding's data item. For example, path "BOID" on a view model sets
        /// that object's BOID, and the binding itself is left in place. Without a binding, the
        /// dependency property is set directly.
        /// </summary>
        private void SetBOIDMainProperty(string mBOID)
        {
            var binding = GetBindingExpression(BOIDProperty);

            if (binding != null)
            {
                var source = binding.DataItem;
                var property = source.GetType().GetProperty(binding.ParentBinding.Path.Path);
                property.SetValue(source, mBOID, null);
            }
            else
            {
                BOID = mBOID;
            }
        }

        /// <summary>
        /// Decides validity by update source: typing always marks the field invalid, and leaving a
        /// non-empty field converts the value and checks it. Leaving the field empty clears the
        /// client.
        /// </summary>
        private void MySimpleSearchEdit_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // A server lookup that found no client marks the field invalid and clears the name.
            if (clientLookupFailed)
            {
                // Cleared here too, so a later ordinary validation is not mistaken for a failed
                // lookup.
                clientLookupFailed = false;
                e.IsValid = false;
                e.ErrorContent = Constants.CLIENTNOTAIL;
                SetClientDetails(null);
                BaseControl.SetFocus(BOIDSearchEdit);
                return;
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    // Converts the typed value with the company whose NFIRMNUMBER equals
                    // FirmNumber, or with null if none matches. The result is stored before the
                    // check, so the source holds it even when it proves invalid.
                    string mBOID = AppHelpers.ConvertToBOID(e.Value, Data.Companies.Where(i => i.NFIRMNUMBER == FirmNumber).FirstOrDefault());
                    SetBOIDMainProperty(mBOID);

                    if (_Clients != null)
                    {
                        if (!_Clients.Any(i => i.CCLIENTBOID == mBOID))
                        {
                            e.IsValid = false;
                            e.ErrorContent = Constants.CLIENTNOTAIL;
                            SetClientDetails(null);
                            BaseControl.SetFocus(BOIDSearchEdit);
                        }
                        else
                        {
                            // More than one cached client with this CCLIENTBOID would make
                            // SingleOrDefault throw.
                            ClientDetailsSC client = _Clients.Where(i => i.CCLIENTBOID == mBOID).SingleOrDefault();
                            SetClientDetails(client);

                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // Without a cache, the server is asked for this one BO ID; FirmNumber must
                        // have a value here, and the reply is not cached.
                        Helpers.GetClientListCompleted += Helpers_GetClientListCompleted;
                        Helpers.GetClientListAsync(FirmNumber.Value, mBOID, true, true);

                        e.IsValid = true; //Because it's Waiting to get response from Server
                        e.ErrorContent = null;
                    }
                }
            }

            // Every text-input validation fails, so a value only counts after the lost-focus
            // check.
            if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                e.IsValid = false;
                e.ErrorContent = Constants.CLIENTNOTAIL;
                SetClientDetails(null);
                BaseControl.SetFocus(BOIDSearchEdit);
            }

            // Leaving the field empty clears the name and raises the event with the BOID still
            // held and no client.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                BOIDClientName.Text = null;

                if (CustomEventOnGettingCorrectBOID != null)
                    CustomEventOnGettingCorrectBOID(this, new CustomEventOnGettingCorrectBOIDArgs(this.BOID, null));
            }
        }

        /// <summary>
        /// The search button opens the client list for the firm.
        /// </summary>
        private void MySimpleSearchEdit_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowClientDetails();
        }

        /// <summary>
        /// Handles both request kinds, told apart by UserState: false for the browse request from
        /// ShowClientDetails, true for the BO ID check from MySimpleSearchEdit_Validate.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // Detached first, so each response is handled once and handlers do not pile up across
            // requests.
            Helpers.GetClientListCompleted -= Helpers_GetClientListCompleted;

            if (e.Error != null)
            {
                ExceptionType? operationResult = MyMessageHelperEx.ShowServiceError(BaseParent, e.Error, null);
            }
            else if (!(bool)e.UserState)
            {
                // Browse reply: the list is cached, so later lost-focus checks for the same firm
                // need no server call.
                _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                if (_Clients == null)
                {
                    BaseParent.ShowInformation(Constants.CLIENTNOTAIL);
                }
                else
                {
                    BaseParent.SearchPanel.Initialize(_Clients, "ClientDetails");
                    // The grid is widened to 700 for the full client list.
                    BaseParent.SearchPanel.grid.Width = 700;
                    BaseParent.SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                // BO ID check reply, used only for this answer and not cached.
                List<ClientDetailsSC> clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                if (clients == null || !clients.HasRows())
                {
                    //Client Not Found
                    clientLookupFailed = true;
                    // Example: the server returns an empty list, so the flag is set and DoValidate
                    // re-runs validation. Its first branch marks the field invalid with
                    // CLIENTNOTAIL, clears the name and refocuses the editor, and then the flag is
                    // reset.
                    BOIDSearchEdit.DoValidate();
                    clientLookupFailed = false;
                }

                else if (clients.Count > 1)
                {
                    // Several matches are shown in the search panel; the one picked comes back
                    // through SearchPanel_RowSearchedClicked.
                    LoadSearchPanelWithResult(clients, "ClientDetails");
                }
                else
                {
                    // Exactly one match is accepted and its name shown.
                    SetClientDetails(clients[0]);
                }
            }

            // Reset on every path, errors included, ending the loading state that
            // ShowClientDetails sets.
            BaseParent.IsLoading = false;
        }

        /// <summary>
        /// Shows the cached list at once, or starts the browse request and leaves IsLoading on
        /// until the reply arrives.
        /// </summary>
        private void ShowClientDetails()
        {
            BaseParent.IsLoading = true;

            if (_Clients == null)
            {
                Helpers.GetClientListCompleted += Helpers_GetClientListCompleted;
                // A null BO ID with false as the last argument asks for all clients of the firm.
                Helpers.GetClientListAsync(FirmNumber.Value, null, true, false);
            }
            else
            {
                LoadSearchPanelWithResult(_Clients, "ClientDetails");
                BaseParent.IsLoading = false;
            }
        }

        /// <summary>
        /// Fills the shared search panel with the given rows under the identity that
        /// SearchPanel_RowSearchedClicked filters on, and shows it.
        /// </summary>
        private void LoadSearchPanelWithResult(System.Collections.IList clients, string identity)
        {
            BaseParent.SearchPanel.Initialize(clients, identity);
            BaseParent.SearchPanel.SetColumnWidth(200, 100);
            BaseParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Shows the client's name and raises CustomEventOnGettingCorrectBOID. A found client is
        /// reported with the current BOID, while a cleared one is reported with both BOID and
        /// client null. Nothing happens if the name box is absent.
        /// </summary>
        private void SetClientDetails(ClientDetailsSC client)
        {
            if (BOIDClientName != null)
            {
                if (client != null)
                {
                    BOIDClientName.Text = client.CCLIENTNAME;

                    if (CustomEventOnGettingCorrectBOID != null)
                        CustomEventOnGettingCorrectBOID(this, new CustomEventOnGettingCorrectBOIDArgs(this.BOID, client));

                }
                else
                {
                    BOIDClientName.Text = string.Empty;

                    if (CustomEventOnGettingCorrectBOID != null)
                        CustomEventOnGettingCorrectBOID(this, new CustomEventOnGettingCorrectBOIDArgs(null, client));
                }
            }
        }
    }

    /// <summary>
    /// Event data for CustomEventOnGettingCorrectBOID; both values are null when the client was
    /// cleared.
    /// </summary>
    public class CustomEventOnGettingCorrectBOIDArgs : EventArgs
    {
        private string mBOID;
        private ClientDetailsSC mClientDetailsSC;

        public CustomEventOnGettingCorrectBOIDArgs(string vBOID, ClientDetailsSC vClientDetailsSC)
        {
            BOID = vBOID;
            ClientDetailsSC = vClientDetailsSC;
        }

        public ClientDetailsSC ClientDetailsSC { get => mClientDetailsSC; set => mClientDetailsSC = value; }
        public string BOID { get => mBOID; set => mBOID = value; }
    }

    /// <summary>
    /// Event data about a searched BO ID; validity and error text are passed through to the
    /// BOIDEdit it was built with.
    /// </summary>
    public class BOIDSearchedArg : EventArgs
    {
        private string boidField;
        private SearchEditType searchEditTypeField;
        private BOIDEdit mBOIDEdit;

        /// <summary>
        /// Not set by either constructor; callers assign FirmNumber themselves.
        /// </summary>
        private int firmnumberField;

        public BOIDSearchedArg()
        {
        }

        public BOIDSearchedArg(string mBOID, BOIDEdit vBOIDEdit, SearchEditType vSearchEditType)
        {
            SearchEditType = vSearchEditType;
            this.BOID = mBOID;

            mBOIDEdit = vBOIDEdit;
        }

        public SearchEditType SearchEditType { get => searchEditTypeField; set => searchEditTypeField = value; }

        public string BOID { get => boidField; set => boidField = value; }

        public int FirmNumber { get => firmnumberField; set => firmnumberField = value; }

        /// <summary>
        /// Reads and writes the BOIDEdit's own validity, so it needs the edit passed to the
        /// three-argument constructor.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return mBOIDEdit.IsValid;
            }

            set
            {
                mBOIDEdit.IsValid = value;
            }
        }

        /// <summary>
        /// Write-only: the text goes straight to the BOIDEdit's ErrorContent.
        /// </summary>
        public string ErrorContent
        {
            set
            {
                mBOIDEdit.ErrorContent = value;
            }
        }
    }
}
