namespace BelmeRa.Report.Type.Cheque_Book
{
	using AppControls;
	using DevExpress.Xpf.Editors;
	using DevExpress.Xpf.Grid;
	using DevExpress.Xpf.LayoutControl;
	using BelmeRa;
	using BelmeRa.DataControls;
	using BelmeRa.MainReportRef;
	using BelmeRa.Model;
	using BelmeRa.Model.Reports;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public class ScreenChqbookIssueInfo : BaseControl, IBaseControl, IComponentConnector
	{
		private List<CompanySC> listCompSC;
		private MainReportSrvClient MainReportProxy;
		internal ScreenChqbookIssueInfo screenChequebookIssueInfo;
		internal LayoutControl lcCheqbookIssueInfo;
		internal LayoutGroup lgpCheqbookIssueInfo;
		internal Operations operations;
		internal DpComboEdit cboDP;
		internal DateEdit txtFromDate;
		internal DateEdit txtToDate;
		internal GridControl grdChequebookInfo;
		internal GridColumn grdCDPID;
		internal GridColumn grdCTMBOID;
		internal GridColumn gctHOLDERNAME;
		internal GridColumn grdCCHEQBOOKSTARTNO;
		internal GridColumn gctCCHEQBOOKENDNO;
		internal GridColumn grdCCHEQBOOKACTUALNOOFLEAVES;
		internal GridColumn grdCCHQBOOKUSEDLEAVES;
		internal GridColumn grdCCHEQBOOKBALANCELEAVES;
		internal GridColumn grdNPAGENUMBERREQUIRED;
		internal GridColumn grdCCUROWNERREQUIRE;
		internal GridColumn grdRMKS;
		internal GridColumn grdCUSERNAME;
		internal GridColumn grdISSUE_DT;
		internal GridColumn grdDEL_REMARKS;
		internal GridColumn grdCadd1;
		internal GridColumn grdCadd2;
		internal GridColumn grdCadd3;
		internal GridColumn grdBRANCH;
		internal GridColumn grdPIN;
		internal GridColumn grdDELITYP;
		internal GridColumn grdCITY;
		internal MyTableView tblvwCheqbookInfo;
		private bool _contentLoaded;

		public ScreenChqbookIssueInfo(RCheqbookIssueInfoSC vCheqbookInfoSC, List<BelmeRa.Model.Reports.ReportDateSC> vreportDates, List<GeneralCategorySC> vSortCategories, ref string vFilename)
		{
			this.InitializeComponent();
			this.MainReportProxy = ServiceFactory.GetMainReportSrvClient();
			this.MainReportProxy.GetRptCheqBookIssueInfoCompleted += new EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs>(this.MainReport_GetRptCheqBookIssueInfoCompleted);
			this.CheqbookInfoSC = vCheqbookInfoSC;
			this.listCompSC = BelmeRa.Data.Companies;
			this.operations.SetEnable(ButtonType.Excel, false);
			this.operations.SetEnable(ButtonType.Save, false);
			this.cboDP.EditValueChanged += new EditValueChangedEventHandler(this.DpDetails_Changed);
			if (Company.IsMultiDP)
			{
				this.cboDP.IsEnabled = true;
			}
			else
			{
				this.cboDP.IsEnabled = false;
			}
		}

		private void ClientsMethod()
		{
			base.IsLoading = true;
			this.MainReportProxy.GetRptCheqBookIssueInfoAsync(this.CheqbookInfoSC, null);
		}

		private bool DdpaysoutDetailsRefreshButton_Click()
		{
			bool flag = MyValidationHelper.IsValid(this.lcCheqbookIssueInfo, new FrameworkElement[0]);
			if (flag)
			{
				this.ClientsMethod();
			}
			return flag;
		}

		private bool ExcelFunction()
		{
			this.tblvwCheqbookInfo.CustomReportHeader = string.Concat(new string[]
			{
				string.Format("Cheque Book Issue Information for     From Date :{0} To Date :{1}", this.CheqbookInfoSC.DFROMDATE.ToString("dd-MMM-yyyy"), this.CheqbookInfoSC.DTODATE.ToString("dd-MMM-yyyy"), Environment.NewLine),
				string.Format("Depository: {0}", (from s in BelmeRa.Data.Companies
				where s.NFIRMNUMBER == this.CheqbookInfoSC.NFIRMNUMBER
				select s).FirstOrDefault<CompanySC>().NDPID)
			});
			this.tblvwCheqbookInfo.ExportToExcel(true);
			return true;
		}

		private bool DefaultFunction()
		{
			this.clientsCheqbookDetails = null;
			this.operations.SetEnable(ButtonType.Excel, false);
			this.operations.SetEnable(ButtonType.Save, false);
			this.operations.SetEnable(ButtonType.Clear, true);
			return true;
		}

		private void DpDetails_Changed(object sender, EditValueChangedEventArgs e)
		{
			this.grdChequebookInfo.ItemsSource = null;
			if (e.NewValue != null)
			{
				CompanySC companySC = (from s in this.listCompSC
				where s.NFIRMNUMBER == this.CheqbookInfoSC.NFIRMNUMBER
				select s).SingleOrDefault<CompanySC>();
				this.CheqbookInfoSC.CADDRESS1 = companySC.CADDRESS1;
				this.CheqbookInfoSC.CADDRESS2 = companySC.CADDRESS2;
				this.CheqbookInfoSC.CADDRESS3 = companySC.CADDRESS3;
				this.CheqbookInfoSC.CCITY = companySC.CCITY;
				this.CheqbookInfoSC.CSTATE = companySC.CSTATE;
				this.CheqbookInfoSC.CPIN = companySC.CPIN;
			}
		}

		private void MainReport_GetRptCheqBookIssueInfoCompleted(object sender, GetRptCheqBookIssueInfoCompletedEventArgs e)
		{
			base.IsLoading = true;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				this.clientsCheqbookDetails = null;
				this.operations.SetEnable(ButtonType.Excel, false);
				this.operations.SetEnable(ButtonType.Save, false);
				this.operations.SetEnable(ButtonType.Clear, true);
			}
			else
			{
				this.clientsCheqbookDetails = Decompressor.DeSerialize<List<ReportCheqbookIssueInfoSC>>(e.Result);
				base.IsLoading = false;
			}
		}

		public void Dispose()
		{
			if (this.MainReportProxy != null)
			{
				this.MainReportProxy.Abort();
				this.MainReportProxy.GetRptCheqBookIssueInfoCompleted -= new EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs>(this.MainReport_GetRptCheqBookIssueInfoCompleted);
				this.MainReportProxy = null;
			}
			this.cboDP.EditValueChanged -= new EditValueChangedEventHandler(this.DpDetails_Changed);
			this.listCompSC = null;
			this.CheqbookInfoSC = null;
			this.ReportCheqbookIssueInfoSC = null;
			this.clientsCheqbookDetails = null;
			this.cboDP = null;
			this.txtFromDate = null;
			this.txtToDate = null;
			this.grdChequebookInfo = null;
			this.operations = null;
			this.tblvwCheqbookInfo = null;
			this.grdCUSERNAME = null;
			this.grdDEL_REMARKS = null;
			this.grdISSUE_DT = null;
			this.grdRMKS = null;
			this.gctHOLDERNAME = null;
			this.grdNPAGENUMBERREQUIRED = null;
			this.grdCTMBOID = null;
			this.grdCDPID = null;
			this.grdCCUROWNERREQUIRE = null;
			this.gctCCHEQBOOKENDNO = null;
			this.grdCCHEQBOOKSTARTNO = null;
			this.grdCCHEQBOOKBALANCELEAVES = null;
			this.grdBRANCH = null;
			this.grdCCHQBOOKUSEDLEAVES = null;
			this.grdCadd3 = null;
			this.grdCadd2 = null;
			this.grdCadd1 = null;
			this.grdPIN = null;
			this.grdDELITYP = null;
			this.grdCITY = null;
			this.grdCCHEQBOOKACTUALNOOFLEAVES = null;
			this.lcCheqbookIssueInfo = null;
			this.lgpCheqbookIssueInfo = null;
			this.screenChequebookIssueInfo = null;
		}

		public string GetTitle()
		{
			return "Cheque Book Issue Info";
		}

		public Operations GetCRUDControl()
		{
			return this.operations;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			this.operations.RefreshFunc = new Func<bool>(this.DdpaysoutDetailsRefreshButton_Click);
			this.operations.ExcelFunc = new Func<bool>(this.ExcelFunction);
			this.operations.ClearFunc = new Func<bool>(this.DefaultFunction);
		}

		public Control DefaultFocusableControl
		{
			get
			{
				if (Company.IsMultiDP)
				{
					return this.cboDP;
				}
				return this.txtFromDate;
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		public RCheqbookIssueInfoSC CheqbookInfoSC
		{
			get
			{
				if (base.DataContext != null)
				{
					return base.DataContext as RCheqbookIssueInfoSC;
				}
				return null;
			}
			set
			{
				base.DataContext = value;
			}
		}

		public ReportCheqbookIssueInfoSC ReportCheqbookIssueInfoSC
		{
			get
			{
				if (base.DataContext != null)
				{
					return base.DataContext as ReportCheqbookIssueInfoSC;
				}
				return null;
			}
			set
			{
				base.DataContext = value;
			}
		}

		private List<ReportCheqbookIssueInfoSC> clientsCheqbookDetails
		{
			get
			{
				return this.grdChequebookInfo.ItemsSource as List<ReportCheqbookIssueInfoSC>;
			}
			set
			{
				this.grdChequebookInfo.ItemsSource = value;
				if (value != null && value.Count > 0)
				{
					this.operations.SetEnable(ButtonType.Excel, true);
					this.operations.SetEnable(ButtonType.Save, true);
					this.operations.SetEnable(ButtonType.Clear, false);
				}
				else
				{
					this.operations.SetEnable(ButtonType.Excel, false);
					this.operations.SetEnable(ButtonType.Save, false);
					this.operations.SetEnable(ButtonType.Clear, true);
				}
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Application.LoadComponent(this, new Uri("/BelmeRa;component/report/type/chequebooks/chequebookissueinfo.xaml", UriKind.Relative));
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.screenChequebookIssueInfo = (ScreenChqbookIssueInfo)target;
				return;
			case 2:
				this.lcCheqbookIssueInfo = (LayoutControl)target;
				return;
			case 3:
				this.lgpCheqbookIssueInfo = (LayoutGroup)target;
				return;
			case 4:
				this.operations = (Operations)target;
				return;
			case 5:
				this.cboDP = (DpComboEdit)target;
				return;
			case 6:
				this.txtFromDate = (DateEdit)target;
				return;
			case 7:
				this.txtToDate = (DateEdit)target;
				return;
			case 8:
				this.grdChequebookInfo = (GridControl)target;
				return;
			case 9:
				this.grdCDPID = (GridColumn)target;
				return;
			case 10:
				this.grdCTMBOID = (GridColumn)target;
				return;
			case 11:
				this.gctHOLDERNAME = (GridColumn)target;
				return;
			case 12:
				this.grdCCHEQBOOKSTARTNO = (GridColumn)target;
				return;
			case 13:
				this.gctCCHEQBOOKENDNO = (GridColumn)target;
				return;
			case 14:
				this.grdCCHEQBOOKACTUALNOOFLEAVES = (GridColumn)target;
				return;
			case 15:
				this.grdCCHQBOOKUSEDLEAVES = (GridColumn)target;
				return;
			case 16:
				this.grdCCHEQBOOKBALANCELEAVES = (GridColumn)target;
				return;
			case 17:
				this.grdNPAGENUMBERREQUIRED = (GridColumn)target;
				return;
			case 18:
				this.grdCCUROWNERREQUIRE = (GridColumn)target;
				return;
			case 19:
				this.grdRMKS = (GridColumn)target;
				return;
			case 20:
				this.grdCUSERNAME = (GridColumn)target;
				return;
			case 21:
				this.grdISSUE_DT = (GridColumn)target;
				return;
			case 22:
				this.grdDEL_REMARKS = (GridColumn)target;
				return;
			case 23:
				this.grdCadd1 = (GridColumn)target;
				return;
			case 24:
				this.grdCadd2 = (GridColumn)target;
				return;
			case 25:
				this.grdBRANCH = (GridColumn)target;
				return;
			case 26:
				this.grdPIN = (GridColumn)target;
				return;
			case 27:
				this.grdDELITYP = (GridColumn)target;
				return;
			case 28:
				this.grdCadd3 = (GridColumn)target;
				return;
			case 29:
				this.grdCITY = (GridColumn)target;
				return;
			case 30:
				this.tblvwCheqbookInfo = (MyTableView)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
