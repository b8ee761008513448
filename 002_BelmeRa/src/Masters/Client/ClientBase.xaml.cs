/*
 * Builds a client master screen that is opened in one of three modes, chosen by which constructor
 * is used: new client, editing an existing client, or a read-only view with the Save, Delete and
 * Edit buttons disabled. Each constructor runs InitializeClient, records the window type, adds
 * tabs, applies the asset capture template defaults, and shows or hides tabs based on the current
 * company's NDPID. It then loads the client through GetClientDetails. Fields hold service clients
 * and lookup lists. The properties expose page navigation, the loaded client details, the bound
 * ClientBaseSC, and a loading flag that dims the layout.
 */
using AppControls;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.FilteringUI;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting.Native;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using P = System.Windows.Controls.Grid;
namespace BelmeRa.Masters.Client
{
    using A = BelmeRa_COMN.Strings;
    public partial class ClientBase : BaseControl, IBaseControl
    {
        private MastersSrvClient _MastersSrvClient;
        private HelpersSrvClient _HelpersSrvClient;
        private List<ProductSC> _ProductSC;
        private List<StatusSC> _StatusSC;
        private List<SubStatusSC> _SubStatusSC;
        private List<AICODESC>_AICODESC;
        private List<ACOPERATIONMODESC>_OPERATIONMODESC;
        private UIElement _CurrPage = null;
        private UIElement _PrevPage = null;
        private List<ClientDetailsSC> _ClientDetails;
        private string _BOID;
        private string _Gender1;
        private int _nFirmNumber;
        private ClientParamSC oClientParamSC;
        private bool _ViewAssetsCliam;
        public bool _CalledOption = false;
        private bool _IsContentLoading = false;
        private ComboBoxSource _ComboBoxSource;
        private bool _DeleteFlag;

        /// <summary>
        /// Client Master Base Constructor for New Client
        /// </summary>
        /// <param name="vWindowType"></param>
        public ClientBase(WindowType vWindowType)
        {
            // InitializeClient runs first, before any tab or service member is used by the steps
            // below.
            InitializeClient();
            
            this.CurrWindowType = vWindowType;
            Addtabs();
            tabPmsDetails.Visibility = System.Windows.Visibility.Collapsed;

            // The AMC fees tab is shown only when the company NDPID is 33300. Both branches are
            // set explicitly, so the tab's markup state never decides the result here.
            if (Company.Current.NDPID != 33300)
            {
                tabAmcFees.Visibility = Visibility.Collapsed;
            }
            else
            {
                tabAmcFees.Visibility = Visibility.Visible;
            }
            // An empty BOID is passed for a new client. The argument pattern N, N, Y, N matches
            // the view-only constructor and differs from the editing constructor only in the
            // fourth flag.
            GetClientDetails(string.Empty, Company.CurrentFirmNumber, A._N, A._N, A._Y, A._N);
            ucPOADetails.SetGridColumns(DefaultBoolean.True, "");
            ucBackOfficeII.SetGridColumns(DefaultBoolean.True);
            ucUCCDetails.SetGridColumns(DefaultBoolean.True, "");
            ucAMCFeesDetails.SetGridColumns(DefaultBoolean.True, "");
            ucAdditionalKYC.SetGridColumns(DefaultBoolean.True);

            // A new client starts with the "new" radio option selected.
            rad_new.IsChecked = true; 

            AssetCaptureTemplatedefaultsetting();
            // The completion handler is attached before the async request is started, so the
            // result raised for this request is not missed.
            _MastersSrvClient.GetLabelIdentifierDetailsCompleted += new EventHandler<BelmeRa.MastersRef.GetLabelIdentifierDetailsCompletedEventArgs>(_MastersSrvClient_GetLabelIdentifierDetailsCompleted);
            this._MastersSrvClient.GetLabelIdentifierDetailsAsync(cmbFirm.SelectedFirmNumber, null);

        }

        /// <summary>
        /// Client Master Base Constructor for Editing
        /// </summary>
        /// <param name="vBOID"></param>
        public ClientBase(string vBOID, int vnFirmNumber, WindowType vWindowType)
        {
            InitializeClient();
            // Client Editing
            CurrWindowType = vWindowType;
            Addtabs();
            AssetCaptureTemplatedefaultsetting();
            // In edit mode the user-defined tab stays visible only for NDPID 25100 or 56600.
            if (Company.Current.NDPID != 25100 && Company.Current.NDPID != 56600)
            {
                tabUserDefined.Visibility = System.Windows.Visibility.Collapsed;
            }
            // There is no else branch here, so for NDPID 33300 the AMC fees tab keeps whatever
            // visibility it already had.
            if (Company.Current.NDPID != 33300)
            {
                tabAmcFees.Visibility = Visibility.Collapsed;
            }
            // Set to false before loading, unlike the field's default of true.
            _IsFocusSet = false;
            // The fourth flag is Y here, while both other constructors pass N, so editing requests
            // the client details with a different option.
            GetClientDetails(vBOID, vnFirmNumber, A._N, A._Y, A._Y, A._N);
            this.SetDefaultForZoom();
        }

        /// <summary>
        /// Client Master Base Constructor for Editing
        /// </summary>
        /// <param name="vBOID"></param>
        public ClientBase(string vBOID, int vnFirmNumber, bool DeleteFlag, WindowType vWindowType)
        {
            InitializeClient();
            // Client Editing

            this.CurrWindowType = vWindowType;
            // When this constructor is used, the screen opens with the Save, Delete and Edit
            // operations disabled just below.
            this._DeleteFlag = DeleteFlag;
            this.CurrWindowType = vWindowType;
            Addtabs();
            AssetCaptureTemplatedefaultsetting();
            tabPmsDetails.Visibility = System.Windows.Visibility.Collapsed;
            itemOperations.SetEnable(ButtonType.Save, false);
            itemOperations.SetEnable(ButtonType.Delete, false);
            itemOperations.SetEnable(ButtonType.Edit, false);
            if (Company.Current.NDPID != 25100 && Company.Current.NDPID != 56600)
            {
                tabUserDefined.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (Company.Current.NDPID != 33300)
            {
                tabAmcFees.Visibility = Visibility.Collapsed;
            }
            else
            {
                tabAmcFees.Visibility = Visibility.Visible;
            }
            _IsFocusSet = false;
            GetClientDetails(vBOID, vnFirmNumber, A._N, A._N, A._Y, A._N);
        }

        #region Event Handlers

        public UIElement CurrPage
        {
            get { return this._CurrPage; }
            set { this._CurrPage = value; }
        }

        public UIElement PrevPage
        {
            get { return this._PrevPage; }
            set { this._PrevPage = value; }
        }

        public List<ClientDetailsSC> ClientDetails
        {
            get { return this._ClientDetails; }
            set { this._ClientDetails = value; }
        }

        #endregion
        private List<BelmeRa.Model.Masters.ModUserDefined> _lstUserDefined = new List<BelmeRa.Model.Masters.ModUserDefined>();
        private bool _IsModify;
        /// <summary>
        /// The current tab index starts at 1, not 0.
        /// </summary>
        private int _CurTabIndex = 1;

        private bool _IsFocusSet = true;

        private string _TemplateName = string.Empty;
          public BelmeRa.Model.Masters.Client.ClientBaseSC Data
        {
            // The "as" cast gives null when the DataContext is not a ClientBaseSC, so callers must
            // check for null before reading fields.
            get { return DataContext as BelmeRa.Model.Masters.Client.ClientBaseSC; }
            set { DataContext = value; }
        }
        public bool IsContentLoading
        {
            get
            {
                return this._IsContentLoading;
            }
            set
            {
                this._IsContentLoading = value;
                // While content is loading, homeLayout is shown at half opacity (0.5). Clearing
                // the flag restores full opacity (1).
                if (this._IsContentLoading)
                {
                    homeLayout.Opacity = 0.5;
                }
                else
                {
                    homeLayout.Opacity = 1;
                }
            }
        }

        private string ExcelFileName
        {
            get
            {
                // The window title from GetTitle is inserted into the A._DefaultExcelName format
                // string, so the export name follows the screen's title.
                return string.Format(A._DefaultExcelName, GetTitle());
            }
        }
        /// <summary>
        /// Set by every constructor before tabs are added, so later steps can read the mode.
        /// </summary>
        public WindowType CurrWindowType { get; set; }
    }
}
