/*
 * Code-behind for a form that creates, edits, deletes and cancels Demat requests, each held as a
 * DematSC bound to layoutDemat, with its certificate rows in an editable grid. The constructor
 * wires completion handlers on a TransactionsSrvClient, so Save and Delete only start requests and
 * results arrive later in those handlers. For four listed NDPID values, Save and Delete queue the
 * record on an upload control aimed at a CDSL web handler instead of calling SaveDematAsync. Add,
 * Edit and Cancel switch which fields are editable.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Docking;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Newtonsoft.Json;
using BelmeRa.HelpersRef;

namespace BelmeRa.Transactions
{
	/// <summary>
	/// Interaction logic for Demat.xaml
	/// </summary>
	public partial class Demat : BaseControl, IBaseControl
	{
		/// <summary>
		/// Service proxy whose completion events are subscribed once in the constructor; each
		/// request in this class goes out as an Async call and its result comes back through those
		/// events.
		/// </summary>
		TransactionsSrvClient client;
        HelpersSrvClient clientHelper;
        CommonResultWindow res;
        bool IsModified = false;
        int LockInstatus;
        int Dstatus;
        ComboBoxSource cmbSource;
        /// <summary>
        /// Holds the confirmation callback that Delete attaches to MyMessageHelper.Closed.
        /// </summary>
        EventHandler messageClosedHandler;

        List<DematSCList> _DematSearchList;
        public List<DematSCList> DematSearchList
        {
          get { return _DematSearchList; }
          set { _DematSearchList = value; }
        }

        /// <summary>
        /// Wraps the DataContext of layoutDemat, so assigning a new DematSC rebinds every field in
        /// that layout; the getter returns null when layoutDemat is not yet created, while the
        /// setter assumes it exists.
        /// </summary>
        public DematSC DematData
        {
			get { return layoutDemat != null ? layoutDemat.DataContext as DematSC : null; }
			set { layoutDemat.DataContext = value; }
		}

        List<ClientDetailsSC> clients;
        private List<ClientDetailsSC> _Clients
        {
            get { return clients; }
            set { clients = value; }
        }
        List<ISINDetailsSC> isin;
        private List<ISINDetailsSC> _ISIN
        {
            get { return isin; }
            set { isin = value; }
        }

        ComboBoxSource courier;
        private ComboBoxSource _Courier
        {
            get { return courier; }
            set { courier = value; }
        }

        ComboBoxSource lockIn;
        private ComboBoxSource _LockIn
        {
            get { return lockIn; }
            set { lockIn = value; }
        }



        public Demat()
        {
            InitializeComponent();

			// Handlers are attached before any request is sent so no response is missed; the
			// helper client gets no handlers here.
			client = ServiceFactory.GetTransactionsSrvClient();
            client.SaveDematCompleted += new EventHandler<SaveDematCompletedEventArgs>(Transaction_SaveDematCompleted);
            client.GetDematCompleted += new EventHandler<GetDematCompletedEventArgs>(Transaction_GetDematCompleted);
            client.CheckPanStatusCompleted += new EventHandler<CheckPanStatusCompletedEventArgs>(Transaction_CheckPanStatusCompleted);
            client.CheckDRFNoCompleted += new EventHandler<CheckDRFNoCompletedEventArgs>(Transaction_CheckDRFNoCompleted);
            clientHelper = ServiceFactory.GetHelpersSrvClient();
            DematData = new DematSC();

            cmbTransType.SelectedIndex = 0;


            // Deleting is turned off in the toolbar, and fields start read-only until Add or Edit
            // opens them.
            IsEnabled = false;
            operations.IsEnabled = true;
            IsEnabled = true;
            operations.AllowDeleting = false;
            SetControlsEnabled(false);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            _contPan.BaseParent = this;
            _contPan.Scanner.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            _contPan.Scanner.MinWidth = 240;
            grpDemat.Header = A.cfe94212e3(40965);
            txtEntryTime.Text = DateTime.Now.ToString(Properties.Resources.DateTimeFormatString);
            PopulateCertificates();
            cmbTempFolio.SelectedIndex = 0;
            
        }

        /// <summary>
        /// Opens the fields, clears the PAN box and requests record 0 with an empty PAN and NA for
        /// the other two arguments; the data arrives in Transaction_GetDematCompleted.
        /// </summary>
        private bool MyInitializer()
        {
            SetControlsEnabled(true);
            PanTextBox.Text = "";

            client.GetDematAsync(0, PanTextBox.Text.Trim(), "NA", "NA");
            return true;
        }

        /// <summary>
        /// The getter yields null if ItemsSource holds another collection type or null, as it does
        /// after Cancel.
        /// </summary>
        public ObservableCollection<CertificateSC> DgvCertDetailsData
        {
            get { return gridEdit.ItemsSource as ObservableCollection<CertificateSC>; }
            set { gridEdit.ItemsSource = value; }
        }

        bool deleteConfirmed;
        ObservableCollection<CertificateSC> tempSummView = new ObservableCollection<CertificateSC>();
        string textValue = string.Empty;
        string DBOperation = string.Empty;
        string resultValue = string.Empty;

        /// <summary>
        /// For NDPID 25100, 56600, 101500 or 13300 the record is queued on uploadControl with the
        /// import file name from DematParams and the operation from GetDBOperation; any other NDPID
        /// calls SaveDematAsync with the toolbar's current form state. It returns true before
        /// either path completes.
        /// </summary>
        private bool Save()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID==56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                SetCsvMappings("mapping1", "mapping2", "mapping3");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(@"~/Server/CdslDematHandler.ashx");
                uploadControl.Visibility = System.Windows.Visibility.Visible;
                DBOperation = GetDBOperation();
                uploadControl.AddItem(DematParams().ImportFileName, DBOperation, true);
            }
            else
            {
                client.SaveDematAsync(operations.GetCurrentFormState(), DematParams(), DematData);
            }

            return true;
        }

        /// <summary>
        /// Starts a request stamped with the login name, lock-in status C, status flag E and the
        /// current time, then gives it an empty certificate collection with one blank row in edit
        /// mode.
        /// </summary>
        private bool Add()
        {
            DematSC dcs = new DematSC()
            {
                CMAKER = User.Current.LoginName,
                CLOCKINSTATUS = "C",
                cstatusflag = "E",
                CENTRYTIME = DateTime.Now.ToString(Properties.Resources.DateTimeFormatString),
            };
            DematData = dcs;
            SetControlsEnabled(true);
            DgvCertDetailsData = new ObservableCollection<CertificateSC>();

            this.dgvCertDetailsView.BeginEditExtended();
            dgvCertDetailsView.AddNewEmptyRow(null);
            cmbTempFolio.SelectedIndex = 0;
            // When chkRescFields is checked only DistNumFrom and DistNumTo are editable; when
            // unchecked every column except DistNos and DistNumFrom is. When IsChecked is null
            // neither branch runs and columns keep their earlier setting.
            foreach (GridColumn g in this.gridEdit.Columns)
            {
                if (chkRescFields.IsChecked == true)
                {
                    g.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    if (g.FieldName == "DistNumFrom" || g.FieldName == "DistNumTo")
                    {
                        g.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    }
                }
                else if (chkRescFields.IsChecked == false)
                {
                    g.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    if (g.FieldName == "DistNos" || g.FieldName == "DistNumFrom")
                    {
                        g.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }

            PanTextBox.Focus();
            return true;
        }

		/// <summary>
		/// A record whose status flag is not E, or whose NDRNNUMBER is above zero, opens only its
		/// settlement, script and date fields, with PAN, NRI and R fields locked. Otherwise an
		/// empty PAN opens just the PAN and NRI boxes, and a filled PAN opens every field but those
		/// two.
		/// </summary>
		public bool Edit()
		{
            
            if (DematData.cstatusflag != "E" || DematData.NDRNNUMBER>0)
            {
                SetControlsEnabled(false);
                gfDetails.IsEnabled = false;
                SelectScript.IsEnabled = true;
                trdate.IsEnabled = true;
                gfDemDate.IsEnabled = true;
                txtSettBankName.IsEnabled = true;
                dtDetailsDate.IsEnabled = true;
                txtDetailsRef.IsEnabled = true;
                txtSettBankAccNumber.IsEnabled = true;

                PanTextBox.IsEnabled = false;
                NRINot.IsEnabled = false;

                RNumber.IsEnabled = false;
                RDate.IsEnabled = false;

                txtSettBankAccNumber.Focus(); 
                return true;
            }
            if (PanTextBox.Text == null || PanTextBox.Text.Trim() == "")
            { NRINot.IsEnabled = true; PanTextBox.IsEnabled = true; }
            else { SetControlsEnabled(true); PanTextBox.IsEnabled = false; NRINot.IsEnabled = false; }
            return true;
		}

		public bool Delete()
		{
            // Only requests with status flag "E" can be deleted. Every early exit calls
            // operations.CommitTransaction() so the header does not stay in delete mode.
            if(DematData.cstatusflag!="E"){ShowInformation(A.cfe94212e3(40678));operations.CommitTransaction();return false;}
            bool isDelete = false;
			// When creject is NA the user confirms in a message box, and its Closed callback asks
			// for a remark; an empty remark shows a message, commits and leaves isDelete false.
			// Any other creject value sets isDelete without asking.
			if (DematData.creject == "NA")
			{
				messageClosedHandler = new EventHandler((sender, e) =>
				{
					DematData.cRemarks = "";
					if (MyMessageHelper.DialogResult == true)
					{
						CDSLTransactionRemark tr = new CDSLTransactionRemark();
						tr.ShowRemark(DematData.cRemarks.ToString(), true);
						if (tr.Remarks.Length == 0)
						{
							ShowInformation(A.cfe94212e3(40786));
							isDelete = false;
							operations.CommitTransaction();
							return;
						}
						DematData.cRemarks = tr.Remarks.ToString();
						isDelete = true;
					}
					else
					{
						isDelete = false;
					}
				});
				AppControls.MyMessageHelper.Closed += messageClosedHandler;
				MyMessageBox m = AppControls.MyMessageHelper.ShowMessage(A.cfe94212e3(40773), LdMessageType.IsConfirmation);
			}
			else
			{
				isDelete = true;
			}
			// A nonzero NDRNNUMBER blocks deletion whichever creject branch ran, and the header
			// transaction is committed before returning.
			if (DematData.NDRNNUMBER != 0)
			{
				ShowInformation(A.cfe94212e3(40890));
				operations.CommitTransaction();
				return false;
			}
            if (!isDelete) { operations.CommitTransaction(); return false; }
            // Deletion takes the same two paths as Save, chosen by the same four NDPID values.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                IsLoading = true;
                SetCsvMappings("mapping1", "mapping2", "mapping3");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(@"~/Server/CdslDematHandler.ashx");
                uploadControl.Visibility = System.Windows.Visibility.Visible;
                DBOperation = GetDBOperation();
                uploadControl.AddItem(DematParams().ImportFileName, DBOperation, true);
            }
            else
            {
                IsLoading = true;
                client.SaveDematAsync(operations.GetCurrentFormState(), DematParams(), DematData);

            }
            return true;
            
		}


        /// <summary>
        /// Rolls back the record and the grid edits, binds a fresh empty DematSC, restores the
        /// default header, clears the grid source, resets the transaction type, then locks every
        /// field, including those Edit opens individually.
        /// </summary>
        public bool Cancel()
		{
            DematData.CancelEdit(); dgvCertDetailsView.CancelEditExtended(); DematData = null; DematData = new DematSC();
            grpDemat.Header = A.cfe94212e3(40965); gridEdit.ItemsSource = null;
            cmbTransType.SelectedIndex = 0; SetControlsEnabled(false); PanTextBox.IsEnabled = false; NRINot.IsEnabled = false; GroupNumber.IsEnabled = false; GroupForm.IsEnabled = false; gfDetails.IsEnabled = false;
            SelectScript.IsEnabled = false;
            trdate.IsEnabled = false;
            gfDemDate.IsEnabled = false;
            txtSettBankName.IsEnabled = false;
            txtSettBankAccNumber.IsEnabled = false;
            return true;
            
		}
    }
}
