/*
 * Sets up the client master form: it creates the service clients, wires the panel events, starts
 * with the detail grids read-only, and supplies the default record and state codes used elsewhere
 * in the class. InitializeClient calls InitializeComponent first, because later steps such as
 * LockGrids and the panel subscriptions reach into controls it creates. SetGridsEditable is the
 * single switch for grid add, edit and delete rights, and LockGrids is its false case. Its POA
 * master-grid rule reads the current Data status and window type, so its result depends on when it
 * is called. The status given by CreateDefaultClient is one of the two codes that rule exempts
 * from the POA lock.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.WindowsUI;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelmeRa.MastersRef;
using System.ComponentModel.DataAnnotations;

namespace BelmeRa.Masters.Client
{
	public partial class ClientBase : BaseControl, IBaseControl, IComponentConnector
	{
		private MastersSrvClient _mastersService;

		private HelpersSrvClient _helpersService;

		/// <summary>
		/// load default data
		/// </summary>
		bool LoadDefaultData()
		{
			string e = string.Empty;
			int g;
			// In multi-DP mode the firm combo is ignored and firm 0 is passed instead.
			if (!Company.IsMultiDP)
			{
				g = cmbFirm.SelectedFirmNumber;
			}
			else
			{
				g = 0;
			}
			// The first argument is always an empty string here, so only the firm number and the
			// fixed codes shape the lookup.
			GetClientDetails(e, g, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297));
			// Returns true on every path, so a caller cannot learn from this value whether
			// GetClientDetails succeeded.
			return true;
		}
		void LockGrids()
		{
			SetGridsEditable(false);
		}
		void InitializeClient()
		{
			// This must run first, because every control used below is created by it.
			InitializeComponent();
			// The service clients are created before the completion handler is attached, so the
			// subscription has a live client.
			_MastersSrvClient = ServiceFactory.GetMastersSrvClient();
			_HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
			_MastersSrvClient.CheckInternalRefNoCompleted += new EventHandler<CheckInternalRefNoCompletedEventArgs>(Master_CheckInternalRefNoCompleted);
			// The form opens with the grids read-only. Data may still be null at this point, so
			// only the window-type rule in SetGridsEditable can reopen the POA master grid.
			LockGrids();
			ce9ac47583713f922f91ca78dbeb5aa8f();
			// These subscriptions rely on SearchPanel and ValidationPanel already existing after
			// InitializeComponent.
			SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
			SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
			SearchPanel.RowSearchedClicked += SearchPane_RowSearchedClicked;
			ValidationPanel.ValidationControlSelected += ClientBase_ValidationControlSelected;
		}
		/// <summary>
		/// Opetions not read because zoom
		/// </summary>
		public void SetDefaultForZoom()
		{
			// Zoom opens the form for viewing only, so the holder inputs, the search box and the
			// operations bar are all disabled.
			c1d3c17487a1ce7b031e4a221811376d1.IsEnabled = false;
			c34de06fe1889f9997995847125bab603.IsEnabled = false;
			txtSearchValue.IsEnabled = false;
			itemOperations.IsEnabled = false;
			// The _CalledOption flag is set before the grids are changed.
			_CalledOption = true;
			// This repeats the first three disables above through the shared helper.
			SetHolderOptionsEnabled(false);
			ucPOADetails.SetGridColumns(DefaultBoolean.False, "");
			ucBackOfficeII.SetGridColumns(DefaultBoolean.False);
			// The signatory grid is locked by a single looked-up column key, not through a
			// SetGridColumns call.
			oclientbaseBackofficeThird.dgvAuthSignView.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(469380)].AllowEditing = DefaultBoolean.False;
			ucAdditionalKYC.SetGridColumns(DefaultBoolean.False);
			ucAMCFeesDetails.SetGridColumns(DefaultBoolean.False, "");
		}
		void SetHolderOptionsEnabled(bool isEnabled)
		{
			// The holder options enable or disable as a group, so they always share the same
			// state.
			c1d3c17487a1ce7b031e4a221811376d1.IsEnabled = isEnabled;
			c34de06fe1889f9997995847125bab603.IsEnabled = isEnabled;
			txtSearchValue.IsEnabled = isEnabled;
		}
		string GetFormStateCode()
		{
			// New and update states each map to their own code, checked before View.
			if (itemOperations.CurrFormState == FormStates.AddingNew)
			{
				return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473);
			}
			if (itemOperations.CurrFormState == FormStates.UpdatingPrevious)
			{
				return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8476);
			}
			if (itemOperations.CurrFormState == FormStates.View)
			{
				// In View state, a client whose status matches either of the two codes, or any
				// client in the incomplete-client window, gets the first code; every other viewed
				// client gets the second.
				if (this.Data.CCLIENTSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473) || this.Data.CCLIENTSTATUS == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(469706) || CurrWindowType == WindowType.CINCOMPLETECLIENT)
				{
					return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9899);
				}
				return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23438);
			}
			// Any other form state yields an empty string.
			return string.Empty;
		}
		BelmeRa.Model.Masters.Client.ClientBaseSC CreateDefaultClient()
		{
			// The opening date uses local DateTime.Now. City and state are upper-cased from
			// company parameters, so a null default city or state throws NullReferenceException
			// here. The status assigned is one that SetGridsEditable leaves unlocked.
			return new BelmeRa.Model.Masters.Client.ClientBaseSC
			{
				CMAKER = User.Current.LoginName,
				CFREEZACCOUNT = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297),
				CPOAID = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407),
				CGROUPCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(141307),
				DACCOUNTOPENINGDATE = DateTime.Now,
				CPURCHASEWAIVER = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407),
				CNATIONALITY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(277158),
				CMINORSTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237),
				CBRANCHCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475540),
				CBRANCHNAME = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475549),
				CFAMILYCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475572),
				CFAMILYNAME = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475585),
				CSTATEMENTFREQUENCY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475614),
				NBILLINGFREQUENCY = 4,
				NLANGUAGECODE = 3,
				CCUSTOMERCATEGORYCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475619),
				CCLIENTSTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(469706),
				CCUSTOMERPRODUCTNO = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(408245),
				CCUSTOMERSTATUSCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(408245),
				CCUSTOMERSUBSTATUSCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475626),
				NCURRENY = 999001,
				CSTAFFRELATIVE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297),
				CCLIENTCOUNTRY = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(467132),
				CDIVIDENDBANKACTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475637),
				CDIVIDEND = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407),
				CECS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407),
				CACOPENSOURCE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475644),
				CPANVERIFYFLAG = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237),
				CCUSTOMEROCCUPATION = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(475653),
				CCLIENTCITY = Company.Parameters.CDefaultCity.ToUpper(),
				CCLIENTSTATE = Company.Parameters.CDefaultState.ToUpper()
			};
		}
		void SetGridsEditable(bool allow)
		{
			// Each grid flag follows allow, except for the two POA master-view overrides below.
			ucBackOfficeII.grdSMSOutputView.AllowAddButton = allow;
			ucBackOfficeII.grdBreakUpView.AllowAddButton = allow;
			ucBackOfficeII.grdIndBreakUpView.AllowAddButton = allow;
			ucBackOfficeII.grdSMSOutputView.AllowEditing = allow;
			ucBackOfficeII.grdSMSOutputView.AllowDeleteButton = allow;
			ucBackOfficeII.grdBreakUpView.AllowEditing = allow;
			ucBackOfficeII.grdIndBreakUpView.AllowEditing = allow;
			ucAdditionalKYC.dgvAddnlKYCView.AllowAddButton = allow;
			ucAdditionalKYC.dgvAddnlKYCView.AllowDeleteButton = allow;
			ucPOADetails.DgvFeesView.AllowAddButton = allow;
			ucPOADetails.DgvMasterView.AllowAddButton = allow;
			ucPOADetails.DgvFeesView.AllowEditing = allow;
			ucPOADetails.DgvMasterView.AllowEditing = allow;
			ucPOADetails.DgvEmailView.AllowEditing = allow;
			ucPOADetails.DgvMasterView.AllowDeleteButton = allow;
			// Order matters: this runs after the master view's add and delete flags were set from
			// allow. It only withdraws them when allow is true and a loaded client has a status
			// other than the two codes.
			if (this.Data != null && this.Data.CCLIENTSTATUS != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8473) && this.Data.CCLIENTSTATUS != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(469706) && allow)
			{
				ucPOADetails.DgvMasterView.AllowAddButton = false;
				ucPOADetails.DgvMasterView.AllowDeleteButton = false;
			}
			// This check ignores allow, so the incomplete-client window keeps master add and
			// delete on even when LockGrids passes false.
			if (CurrWindowType == WindowType.CINCOMPLETECLIENT)
			{
				ucPOADetails.DgvMasterView.AllowAddButton = true;
				ucPOADetails.DgvMasterView.AllowDeleteButton = true;
			}
			// The UCC and AMC grids are set after the overrides and are unaffected by them.
			ucUCCDetails.dgvUccDetailView.AllowAddButton = allow;
			ucUCCDetails.dgvUccDetailView.AllowEditing = allow;
			ucUCCDetails.dgvUccDetailView.AllowDeleteButton = allow;
			ucAMCFeesDetails.DgvAMCFeesView.AllowAddButton = allow;
			ucAMCFeesDetails.DgvAMCFeesView.AllowEditing = allow;
		}
		public void SetData5()
		{
			string d = string.Empty;
			// A piece of text is appended once for each blank PAN field: the primary holder, then
			// the second and third joint holders.
			if (string.IsNullOrWhiteSpace(PrimaryDetail.Data.CITPANNUMBERFORMASK))
			{
				d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23172);
			}
			if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSHITPANNUMBERFORMASK))
			{
				d += A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23172);
			}
			if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHITPANNUMBERFORMASK))
			{
				d += A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23172);
			}
			// PadRight fills d to three characters with '0' but never shortens a longer string.
			// The formatted text is parsed to an integer and back, so leading zeros are dropped
			// (for example, text 0012 becomes 12). Text that is not numeric throws
			// FormatException.
			ucBackOfficeII.Data.CUSERDEFINED5 = Convert.ToInt32(Convert.ToInt32(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33152), d.PadRight(3, '0'), this.Data.CUIDSTATUS))).ToString();
		}
	}
}
